/*
 * Builds a bottom action sheet from a rounded background panel holding two image buttons with
 * captions, plus a separate cancel button below it. Every tap goes through one callback that
 * receives which choice was made and the sheet itself. All geometry is fixed once in the
 * constructor from the screen width, so the public layout fields only matter before initViews
 * runs. After that, only the durations and marginMiddle still take effect, because the show and
 * hide methods read them.
 */
using System;
using Xamarin.Forms;

namespace DORBEREL.App.Controls
{
	public class ActionSheetView : ContentView
	{
		RelativeLayout relative;

		Action<ActionSheetViewRetunType,ActionSheetView> actionCallBack;
		/// <summary>
		/// Animation durations in milliseconds, read on every ShowActivityView or
		/// HiddenActivityView call, so they can be changed at any time.
		/// </summary>
		public uint showTime=300;
		public uint hiddenTime=300;
		public Color defaultBgColor = Color.FromRgb (242,242,242);
		public double marginLeft=10;
		public double marginMiddle=15;

		public ActionSheetView(double screenWidth,string leftImg,string leftName,string rightImg,string rightName,Action<ActionSheetViewRetunType,ActionSheetView> action)
		{ 
			relative = new RelativeLayout ();
			// Fixed aspect ratio of about 0.676. For example, a screen width of 370 gives a height
			// of 250.
			double k = 250.0 / 370;
			WidthRequest = screenWidth;
			HeightRequest =k*WidthRequest;
			BackgroundColor = Color.Transparent;
			Content = relative;
			actionCallBack = action;
			initViews (leftImg,leftName,rightImg,rightName);
		}


		void initViews(string leftImg,string leftName,string rightImg,string rightName)
		{


			#region  取消按钮，控件
			var bottomView = new CustomButton {
				WidthRequest=WidthRequest-marginLeft*2,
				HeightRequest = HeightRequest / 5,
				BackgroundColor = defaultBgColor,
				Text="取消",
				TextColor=Color.Black,
				BorderRadius=10
			};

			// With a height of 250, the button is 50 tall (a fifth of the height), so it is placed
			// at y = 250 - 50 - 15 = 185, leaving a 15 gap below it.
			relative.Children.Add (bottomView,Constraint.Constant(marginLeft),Constraint.Constant(HeightRequest-bottomView.HeightRequest-marginMiddle));

			bottomView.Clicked+= (sender, e) => {
				actionCallBack(ActionSheetViewRetunType.Cancel,this);
			};
			#endregion



			#region 背景，控件
			// The panel's height is 250 - 50 - 30 = 170, which leaves a 15 gap above the cancel
			// button.
			var bottomBackView = new CustomButton {
				WidthRequest=bottomView.WidthRequest,
				HeightRequest = HeightRequest -bottomView.HeightRequest-marginMiddle*2,
				BackgroundColor = defaultBgColor,
				BorderRadius=10
			};


			relative.Children.Add (bottomBackView,Constraint.Constant(marginLeft),Constraint.Constant(0));
			#endregion

			double padding=20;
			// With a 170 panel, imgPadding is 68 and imgTop is about 60.7 - 20 = 40.7. The buttons
			// are 170/3 ≈ 56.7 square.
			double imgPadding = bottomBackView.HeightRequest / 2.5;
			double imgTop = bottomBackView.HeightRequest / 2.8-padding;



			//按钮，控件
			#region 左边按钮，控件
			CustomButton leftbtn = new CustomButton {
				Image = leftImg,
				HeightRequest = bottomBackView.HeightRequest / 3,
				WidthRequest = bottomBackView.HeightRequest / 3,
				BackgroundColor = Color.Transparent
			};

			relative.Children.Add (leftbtn,Constraint.Constant(imgPadding+marginLeft),Constraint.Constant(imgTop));

			leftbtn.Clicked+= (object sender, EventArgs e) => {
				actionCallBack(ActionSheetViewRetunType.Left,this);
			};
			#endregion

			#region  右边按钮控件
			CustomButton rightbtn = new CustomButton {
				Image = rightImg,
				HeightRequest = bottomBackView.HeightRequest / 3,
				WidthRequest = bottomBackView.HeightRequest / 3,
				BackgroundColor = Color.Transparent
			};

			// This mirrors the left button's x. For example, 370 - 68 - 10 - 56.7 ≈ 235.3.
			relative.Children.Add (rightbtn,Constraint.Constant(WidthRequest-imgPadding-marginLeft-rightbtn.WidthRequest),Constraint.Constant(imgTop)); 

			rightbtn.Clicked+= (object sender, EventArgs e) => {
				actionCallBack(ActionSheetViewRetunType.Right,this);
			};
			#endregion

			#region 左边文字

			Label textLeft = new Label (){ 
				Text=leftName,
				VerticalTextAlignment=TextAlignment.Center,
				HorizontalTextAlignment=TextAlignment.Center,
				WidthRequest=leftbtn.WidthRequest,
				HeightRequest = padding,
				BackgroundColor = Color.Transparent,
				FontSize = 14
			};

			// The caption is as wide as the button and sits directly under it, with a height equal
			// to padding.
			relative.Children.Add (textLeft,Constraint.Constant(imgPadding+marginLeft),Constraint.Constant(imgTop+leftbtn.HeightRequest));

			#endregion


			#region 右边文字 
			Label textRight = new Label (){ 
				Text=rightName,
				VerticalTextAlignment=TextAlignment.Center,
				HorizontalTextAlignment=TextAlignment.Center,
				WidthRequest=leftbtn.WidthRequest,
				HeightRequest = padding,
				BackgroundColor = Color.Transparent,
				FontSize = 14
			};

			relative.Children.Add (textRight,Constraint.Constant(WidthRequest-imgPadding-marginLeft-rightbtn.WidthRequest),Constraint.Constant(imgTop+leftbtn.HeightRequest));
			#endregion
 
		}

		/// <summary>
		/// 显示ActionSheetView
		/// </summary>
		public void ShowActivityView()
		{
			// TranslateTo offsets from the layout position and does not add to earlier offsets.
			// The returned animation task is not awaited.
			this. TranslateTo (0, -this.HeightRequest-marginMiddle, showTime);
		}

		/// <summary>
		/// 隐藏ActionSheetView
		/// </summary>
		public void HiddenActivityView() {
			// This hides the sheet by moving it to +HeightRequest rather than back to zero, so the
			// final offset differs from the one before showing.
			this. TranslateTo (0, this.HeightRequest, hiddenTime);
		}
	

	}
}
