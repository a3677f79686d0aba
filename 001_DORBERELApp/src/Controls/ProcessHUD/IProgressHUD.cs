/*
 * Progress HUD contract: show with an optional message and progress (-1 by default), dismiss,
 * success, error and toast.
 */
namespace Controls.ProcessHUD
{
    public interface IProgressHUD
    {
        void show(string message = "", int progress = -1);
        void dismiss();
        void showSuccess(string message = "Success");
        void showError(string message = "Failed");
        void showToast(string message = "", bool isCenter = true);
    }
}
