/*
 * Builds a fixed-size user info card with absolute positions: manage and report buttons at the top
 * left, an exit button at the top right, a round avatar and a signature label in the middle, and a
 * follow button at the bottom. Callers register one callback per button through the Event methods,
 * and each click passes the card itself to its callback. UpdateView fills in the avatar and
 * signature from a user. All positions are computed once from the size given to the constructor.
 */
using System;
using Xamarin.Forms;
using DORBEREL.App.Controls;
using DORBEREL.App.Live.LiveModel;
namespace DORBEREL.App.Live.LiveViews
{
    public class LiveShowUserInfoView:ContentView
    {
        public Label signLab;
        CustomButton headBtn;
        RelativeLayout relative = new RelativeLayout();
        /// <summary>
        /// Each action holds one callback; registering again replaces the earlier one, and while an
        /// action is unset its click does nothing.
        /// </summary>
        Action<LiveShowUserInfoView> focusedAction;
        Action<LiveShowUserInfoView> exitAction;
        Action<LiveShowUserInfoView> reportAction;
        Action<LiveShowUserInfoView> controlAction;
        public LiveShowUserInfoView(double width,double height)
        {
            // The size is set before InitViews because every position below is computed from
            // WidthRequest and HeightRequest.
            WidthRequest = width;
            HeightRequest = height;
            Content = relative;
            InitViews(); 
        }

        private void InitViews()
        {
            // All positions are Constraint.Constant values computed once here, so resizing the
            // card later does not move its children.
            double marginMiddle = 10;
            var bigBGView = new CustomButton
            {
                HeightRequest = HeightRequest,
                WidthRequest = WidthRequest,
                BackgroundColor = Color.White,
                BorderRadius = (int)marginMiddle
            };
            // Added first so that it sits behind every later child.
            relative.Children.Add(bigBGView,
                Constraint.Constant(0),
                Constraint.Constant(0));
            //管理按钮.
            var controlBtn = new CustomButton
            {
                Text = "管理",
                TextColor = Color.Black,
                FontSize = 16,
                WidthRequest = 40,
                HeightRequest = 30
            };
            controlBtn.Clicked += ControlBtn_Clicked;
            relative.Children.Add(controlBtn,
                Constraint.Constant(marginMiddle),
                Constraint.Constant(marginMiddle));
            //举报.
            var reportBtn = new CustomButton
            {
                Text = "举报",
                TextColor = Color.FromRgb(173, 148, 105),
                FontSize = 16,
                WidthRequest = 40,
                HeightRequest = 30
            };
			reportBtn.Clicked += ReportBtn_Clicked;
            // Placed just right of the manage button, at 10 + 40 + 10 = 60 from the left.
            relative.Children.Add(reportBtn,
                Constraint.Constant(marginMiddle + controlBtn.WidthRequest + marginMiddle),
                Constraint.Constant(marginMiddle));
            //退出.
            var exitBtn = new CustomButton
            {
                WidthRequest = 30,
                HeightRequest = 30,
                Image = "",
                BackgroundColor = Color.Black,
                BorderRadius = 15
            };
			exitBtn.Clicked += ExitBtn_Clicked;
            // The right edge lands 10 in from the card's right side: x = width - 10 - 30.
            relative.Children.Add(exitBtn,
                Constraint.Constant(WidthRequest - marginMiddle - exitBtn.WidthRequest),
                Constraint.Constant(marginMiddle));
            //头像.
            headBtn = new CustomButton
            {
                WidthRequest = 60,
                HeightRequest = 60,
            };
            headBtn.BorderRadius = (int)(headBtn.WidthRequest / 2);   
            // Centered horizontally; the top is at 10 + 30 + 20 = 60, below the button row.
            var headBtnX = (WidthRequest - headBtn.WidthRequest) / 2;
            var headBtnY = marginMiddle + controlBtn.HeightRequest + 2 * marginMiddle;
            relative.Children.Add(headBtn,
                Constraint.Constant(headBtnX),
                Constraint.Constant(headBtnY));
            //个性签名.
            signLab = new Label
            {
                WidthRequest = WidthRequest * 2 / 3,
                HeightRequest = 60,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 14,
                TextColor = Color.Gray
            };
            // The label is two thirds of the card wide, so x = width / 6 centers it; y = 60 + 60 +
            // 20 = 140.
            var signLabX = (WidthRequest - signLab.WidthRequest) / 2;
            var signLabY = headBtnY + headBtn.HeightRequest + marginMiddle * 2;
            relative.Children.Add(signLab,
                Constraint.Constant(signLabX),
                Constraint.Constant(signLabY));
            //关注.
            double focuBtnHeight = 100.0 * (WidthRequest / 2) / 360;
            // The height works out to width * 50 / 360. For a 300-wide card the height is about
            // 41.67, the button is 300 / 1.8 ≈ 166.67 wide at x ≈ 66.67, and the radius is 41 / 2
            // = 20 after the int cast.
            var focusBtn = new CustomButton
            {
                WidthRequest = WidthRequest / 1.8,
                HeightRequest = focuBtnHeight,
                TextColor = Color.White,
                Text = "关注",
                BorderRadius = (int)focuBtnHeight / 2,
                BackgroundColor = Color.FromRgb(173, 148, 105)
            };
            focusBtn.Clicked += FocusBtn_Clicked;
            // The bottom edge sits 20 above the card's bottom.
            relative.Children.Add(focusBtn,
                Constraint.Constant((WidthRequest - focusBtn.WidthRequest) / 2),
                Constraint.Constant(HeightRequest - 2 * marginMiddle - focuBtnHeight));
        }

        public void ControlEvent(Action<LiveShowUserInfoView> action)
		{
			controlAction = action;
		}

        public void FocusedEvent(Action<LiveShowUserInfoView> action)
        {
            focusedAction = action;
        }

        public void ReportEvent(Action<LiveShowUserInfoView> action)
        {
            reportAction = action;
        }

        public void ExitEvent(Action<LiveShowUserInfoView> action)
        {
            exitAction = action;
        }

        /// <summary>
        /// Needs a non-null user. A null or empty headUrl falls back to the default_avatar_user
        /// image, and a null or empty endorse shows a fixed placeholder line in the label.
        /// </summary>
        public void UpdateView(IMUserModel user)
        {
            if (string.IsNullOrEmpty(user.headUrl))
			{
				headBtn.Image = "default_avatar_user";
			}
			else
			{
				headBtn.Image = user.headUrl;
			}
			// Reapplies the round corner: (int)60 / 2 = 30.
			headBtn.BorderRadius = (int)headBtn.HeightRequest / 2;

            if (string.IsNullOrEmpty(user.endorse))
            {
                signLab.Text = "这个人很懒，什么也没留下！";
            }
            else
            {
                signLab.Text = user.endorse;
            }
        }

        void FocusBtn_Clicked(object sender, EventArgs e)
        {
			focusedAction?.Invoke(this);
        }

        void ExitBtn_Clicked(object sender, EventArgs e)
        {
			exitAction?.Invoke(this);
        }

        void ReportBtn_Clicked(object sender, EventArgs e)
        {
			reportAction?.Invoke(this);
        }

		void ControlBtn_Clicked(object sender, EventArgs e)
        {
            controlAction?.Invoke(this);
        }
    }
}
