using DORBEREL.App.Model.BELRENOPay;
namespace DORBEREL.App.Model
{
    /// <summary>
    /// Web-page callback payload for BELRENO pay.
    /// </summary>
    public class JSWFTPayModel : JSModel
    {
        public BELRENOPayModel data;
    }
}
