/*
 * Single-method contract that opens an APK file at the given path.
 */
namespace DORBEREL.App.Services
{
    public interface IAndroidOpenAPK
    {
        void OpenAPK(string path);
    }
}
