/*
 * Code-only test page that places one button at fixed coordinates in a RelativeLayout and turns
 * its background black when it appears. Exit pops the page from the modal stack, which matches how
 * TestEhkingPage pushes it.
 */
using Xamarin.Forms;
namespace DORBEREL.App
{
	public class TestLivePage : ContentPage
	{
		private RelativeLayout relative = new RelativeLayout();
		public TestLivePage()
		{
			this.Content = relative;
			var btn = new Button() { WidthRequest = 100, HeightRequest = 40, Text = "enter" };
			// The constant constraints fix the button at x 100 and y 200, whatever the page size.
			relative.Children.Add(btn, Constraint.Constant(100), Constraint.Constant(200));
			btn.Clicked += (sender, e) =>
			{
				return;
			};
		}


		protected override void OnAppearing()
		{
			base.OnAppearing();
			this.BackgroundColor = Color.Black;

		}




		protected override void OnDisappearing()
		{
			base.OnDisappearing();

		}
		public void Exit()
		{
			Navigation.PopModalAsync(true);
		}

		public void ShowMessage(string text)
		{

		}

	}






}
