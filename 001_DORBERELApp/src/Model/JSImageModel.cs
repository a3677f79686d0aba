/*
 * Web-page payload whose data is a CameraImageModel.
 */
namespace DORBEREL.App.Model
{
    public class JSImageModel:JSModel
    {
        public CameraImageModel data;
    }
}
