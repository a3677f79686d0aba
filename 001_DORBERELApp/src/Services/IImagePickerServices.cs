/*
 * ImagePickerResult carries picked paths, image bytes and a cancel flag, and ImgByte starts as an
 * empty list. The picker contract delivers results through callbacks, from the photo library, the
 * camera or a multi-image pick.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DORBEREL.App.Services
{
    public class ImagePickerResult
    {
        public string[] ImgPaths { get; set; }
        public List<byte[]> ImgByte = new List<byte[]>();
        public Boolean IsCanceled;
    }
    public interface IImagePickerServices
    {
        void PickerPhotoLibrary(bool isEditing, Action<ImagePickerResult> action);
        void OpenCamera(bool isEditing, Action<ImagePickerResult> action);
        void PickerImages(Action<ImagePickerResult> action);
    }
}
