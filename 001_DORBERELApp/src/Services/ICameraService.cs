/*
 * CameraResult pairs an ImageSource with a file path. The camera contract returns one
 * asynchronously from TakePictureAsync or GetPhotoAsync.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DORBEREL.App.Services
{
    public class CameraResult
    {
        public ImageSource Picture { get; set; }
        public string FilePath { get; set; }
    }
   public interface ICameraService
    {
        Task<CameraResult> TakePictureAsync();
        Task<CameraResult> GetPhotoAsync();

    }
}
