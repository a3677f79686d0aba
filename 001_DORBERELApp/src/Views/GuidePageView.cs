/*
 * Draws a row of small round page dots with one highlighted; SetCurrentPage moves the highlight.
 */
using System.Collections.Generic;
using DORBEREL.App.Controls;
using Xamarin.Forms;

namespace DORBEREL.App.Views
{
    public class GuidePageView:ContentView
    {
        RelativeLayout relative = new RelativeLayout();
        double marginMiddle = 10;
        double width = 5;
        List<CustomButton> list = new List<CustomButton>();
        Color selectColor = Color.FromHex("b39d78");
        Color unSelectColor = Color.White;
        CustomButton tmpBtn;
        public GuidePageView(int count)
        {
            BackgroundColor = Color.Transparent;
            // Each dot takes 5 plus a 10 gap, minus the trailing gap, so 4 dots give 15 * 4 - 10 =
            // 50 wide.
            WidthRequest = (width + marginMiddle) * count - marginMiddle;
            HeightRequest = width;
            Content = relative;
            InitViews(count);
        }

        void InitViews(int count)
        {
            for (int i = 0; i < count; i++)
            {
                var item = new CustomButton();
                item.BackgroundColor = unSelectColor;
                // (int)5 / 2 is integer division, which gives a radius of 2.
                item.BorderRadius = (int)width / 2;
                item.WidthRequest = width;
                item.HeightRequest = width;
                // The first dot starts selected and is remembered in tmpBtn, so the next
                // SetCurrentPage can clear it.
                if (i == 0)
                {
                    tmpBtn = item;
                    tmpBtn.BackgroundColor = selectColor;
                }
                list.Add(item);
                relative.Children.Add(item,
                                      Constraint.Constant(i * (width + marginMiddle)),
                                      Constraint.Constant(0));
          }
        }

        /// <summary>
        /// page must be within 0 to count - 1, or the list index throws; with a count of 0, tmpBtn
        /// is null and this call throws as well.
        /// </summary>
        public void SetCurrentPage(int page)
        {
            tmpBtn.BackgroundColor = unSelectColor;
            var current = list[page];
            current.BackgroundColor = selectColor;
            tmpBtn = current;
        }

    }
}
