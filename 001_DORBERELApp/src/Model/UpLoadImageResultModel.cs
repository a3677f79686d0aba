/*
 * Holds an image upload result: message, data string and a success flag that starts as true.
 */
namespace DORBEREL.App.Model
{
   public class UpLoadImageResultModel
   {
        public string Message
        { get; set; }
        public bool IsSuccess
        { get; set; } = true;

        public string Data
        { get; set; }
    }


}
