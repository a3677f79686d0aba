using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DORBEREL.App.Services
{
    /// <summary>
    /// Selects the camera for TakePhotoAsync and TakeVideoAsync.
    /// </summary>
    public enum MediaPickerCameraOption
    {
        Front,
        Rear
    }
    /// <summary>
    /// Source, Base64Image and stream are separate properties. Which of them get filled depends on
    /// the implementation.
    /// </summary>
    public class MediaPickerFile
    {
        public ImageSource Source { get; set; }
        public string Base64Image { get; set; }
        public Stream stream { get; set; }
    }
    public interface IMediaPickerService
    {
        bool IsCameraAvailable { get; }

        bool IsPhotosSupported { get; }
       
        /// <summary>
        /// MaxSize is optional; null leaves any size limit to the implementation.
        /// </summary>
        Task<MediaPickerFile> SelectPhotoAsync(bool isCutImg,int? MaxSize=null);
        /// <summary>
        /// maxCount caps how many photos can be chosen in one call.
        /// </summary>
        Task<List<MediaPickerFile>> SelectMorePhoto(int maxCount,int? MaxSize=null);
        Task<MediaPickerFile> TakePhotoAsync(MediaPickerCameraOption options,bool isCutImg, int? maxSize=null);

        /// <summary>
        /// Whether videos are supported on this device or not.
        /// </summary>
        bool IsVideosSupported { get; }

        /// <summary>
        /// Allows the user to select a video.
        /// </summary>
        /// <returns>
        /// Returns a MediaPickerFile to interact with the selected video.
        /// </returns>
        Task<MediaPickerFile> SelectVideoAsync();

        /// <summary>
        /// Allows the user take video to use.
        /// </summary>
        /// <returns>
        /// Returns a MediaPickerFile to interact with new video.
        /// </returns>
        Task<MediaPickerFile> TakeVideoAsync(MediaPickerCameraOption options);

    }
}
