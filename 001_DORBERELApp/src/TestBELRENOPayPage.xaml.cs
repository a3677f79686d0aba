
/*
 * Test page that wires four buttons to platform services resolved through DependencyService: a
 * payment test call with the WeChat pay type, an AliPay order submission, clearing the web view
 * cache, and an alert showing the app version. The handlers share no state. They are attached
 * after InitializeComponent, which creates the named buttons they need.
 */
using Xamarin.Forms;
using DORBEREL.App.Services;
using DORBEREL.App.Config;
using DORBEREL.App.Model.AliPay;
using DORBEREL.App.Utils;
using Xamarin.Forms.Xaml;
namespace DORBEREL.App
{
	public partial class TestBELRENOPayPage : ContentPage
	{
		public TestBELRENOPayPage()
		{
			InitializeComponent();

			btn1.Clicked += (sender, e) =>
			{
                BELRENOPayControl.testPay(BELRENOPayConfig.WeChatPayType);
			};

			btn2.Clicked += (sender, e) =>
			{
                Order order = new Order();
                order.partner = AliPayConfig.PartnerID;
                order.sellerID = AliPayConfig.SellerAccount;
                // Every tap builds a new Order with a fresh GUID-based trade number, so repeated
                // taps submit different orders.
                order.outTradeNO = GuidTool.GuidTo16String();
                order.subject = "商品名";
                order.body = "商品描述";
                // totalFee is a string, and this handler always charges 0.01.
                order.totalFee = "0.01";
                order.notifyURL = AliPayConfig.NotifyURL; //回调URL
                order.service = AliPayConfig.Service;
                order.inputCharset = "utf-8";
                order.itBPay = "30m";
                order.paymentType = "1";
                // The completion callback is empty, so the result of the payment is not shown on
                // the page.
                DependencyService.Get<IAliPayServices>().Pay(order, (obj)=>{

                });
			};

			btn3.Clicked += (sender, e) =>
			{
				DependencyService.Get<ICacheFileService>().ClearWebViewCache();
			};

			btn4.Clicked += (sender, e) =>
			{
				AppInfo MyVersion = DependencyService.Get<IDeviceInfoServices>().CurrentVersion();
				// The version and build number are joined with two spaces in the alert text.
				DisplayAlert("版本号", MyVersion.Version + "  " + MyVersion.Build, "OK");
			};
		}
	}
}
