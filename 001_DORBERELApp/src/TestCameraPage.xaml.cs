/*
 * Test page whose three buttons each reach a different capture path: the image picker's camera,
 * the camera service, and multi-photo selection from a media picker that is resolved once in the
 * constructor.
 */
using Xamarin.Forms;
using DORBEREL.App.Services;
using Xamarin.Forms.Xaml;
namespace DORBEREL.App
{
    public partial class TestCameraPage : ContentPage
    {
        public TestCameraPage()
        {
            InitializeComponent();
            var mediaPicker = DependencyService.Get<IMediaPickerService>();


            btn1.Clicked += (sender, e) =>
            {
				DependencyService.Get<IImagePickerServices>().OpenCamera(false, (result) =>
				{
					// A cancelled capture skips the loop. Otherwise each entry of ImgByte is
					// enumerated.
					if (!result.IsCanceled)
					{
                        foreach (var item in result.ImgByte)
                        {
                        }

					}

				});

            };

            btn2.Clicked += (sender, e) =>
            {
                DependencyService.Get<ICameraService>().GetPhotoAsync();
            };

			btn3.Clicked += async (sender, e) =>
			{
                // Passes 9 and 200 to SelectMorePhoto and awaits the returned collection before
                // looping over it.
                var result = await mediaPicker.SelectMorePhoto(9, 200);
                foreach (var item in result)
                {
                    
                }
			};

		}
    }
}
