/*
 * Holds an image entry's Type string and its Url.
 */
using System;
namespace DORBEREL.App.Model
{
    public class CameraImageModel
    {
        public string Type { get; set; }
        public string Url;
    }
}
