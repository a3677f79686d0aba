/*
 * Pairs a user with the round button that shows their head image.
 */
using DORBEREL.App.Controls;
namespace DORBEREL.App.Live.LiveModel
{
    public class LiveHeadModel
    {
        public IMUserModel user { get; set; }
        public CustomButton headView { get; set; }
        public CustomButton CreateHead(double width,double height)
        {
            // Needs user set first. The int cast applies before the division, so a height of 45.6
            // gives a radius of 45 / 2 = 22.
            headView = new CustomButton
            {
                WidthRequest = width,
                HeightRequest = height,
                BorderRadius = (int)height / 2,
                Image = user.headUrl
            };
            return headView;
        }
    }
}
