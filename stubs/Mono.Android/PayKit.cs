// Stand-in for the Java side of the pay kit com.galrivel.pay (billing): MainApplication, OrderService, OrderBena,
// RequestMsg, UINotifyListener and BasePayActivity. Every order and query call answers through the listener's
// success callback with an OrderBena built from the request, unpaid (NOTPAY) unless a test's own call sets
// PayKit.AnswerPaid. BasePayActivity's loading and toasts print what a phone would show.
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Runtime
{
    public static class PayKit
    {
        /// <summary>Only a test's own call may set this: the kit then answers SUCCESS.</summary>
        public static bool AnswerPaid { get; set; }

        const string Listener = "Lcom/galrivel/pay/thread/UINotifyListener;";
        const string Request = "Lcom/galrivel/pay/bean/RequestMsg;";
        const string Text = "Ljava/lang/String;";

        internal static void Load()
        {
            var app = JavaVM.Define("com/galrivel/pay/MainApplication", "android/app/Application");
            app.Define("<init>", "()V", (self, a) => { app.Statics["instance"] = self; return null; })
               .Define("getContext", "()Lcom/galrivel/pay/MainApplication;", (self, a) => app.Statics.TryGetValue("instance", out var i) ? i : null)
               .Define("isNetworkOK", "(Landroid/content/Context;)Z", (self, a) =>
                   NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up));

            JavaVM.Define("com/galrivel/pay/bean/OrderBena", "java/lang/Object").IsBean = true;
            JavaVM.Define("com/galrivel/pay/bean/RequestMsg", "java/lang/Object").IsBean = true;
            JavaVM.Define("com/galrivel/pay/thread/UINotifyListener", "java/lang/Object")
                  .Define("onSucceed", "(Ljava/lang/Object;)V", (self, a) => null);

            var service = JavaVM.Define("com/galrivel/pay/service/OrderService", "java/lang/Object");
            service.Define("getInstance", "()Lcom/galrivel/pay/service/OrderService;", (self, a) =>
            {
                if (!service.Statics.ContainsKey("instance"))
                    service.Statics["instance"] = JavaVM.New("com/galrivel/pay/service/OrderService");
                return service.Statics["instance"];
            });
            service.Define("createNativeOrder", "(" + Request + Text + Listener + ")V", (self, a) => Answer(a[2], a[0], "service", a[1]))
                   .Define("createWxAppOrder", "(" + Request + Listener + ")V", (self, a) => Answer(a[1], a[0]))
                   .Define("createzfbAppOrder", "(" + Request + Text + Listener + ")V", (self, a) => Answer(a[2], a[0], "service", a[1]))
                   .Define("qqWapPay", "(" + Request + Text + Listener + ")V", (self, a) => Answer(a[2], a[0], "service", a[1]))
                   .Define("queryByMchId", "(" + Text + Listener + ")V", (self, a) => Answer(a[1], null, "mchId", a[0]))
                   .Define("queryOrder", "(" + Text + Text + Listener + ")V", (self, a) => Answer(a[2], null, "outTradeNo", a[0], "transactionId", a[1]))
                   .Define("unfiedQueryOrder", "(" + Request + Listener + ")V", (self, a) => Answer(a[1], a[0]))
                   .Define("unifiedMicroPay", "(" + Request + Listener + ")V", (self, a) => Answer(a[1], a[0]))
                   .Define("unifiedReverse", "(" + Request + Listener + ")V", (self, a) => Answer(a[1], a[0]))
                   .Define("wxRedpack", "(" + Text + Listener + ")V", (self, a) => Answer(a[1], null, "redPack", a[0]));

            JavaVM.Define("com/galrivel/pay/activity/BasePayActivity", "android/app/Activity")
                  .Define("showNewLoading", "(ZLjava/lang/String;Landroid/content/Context;)V", (self, a) =>
                  {
                      var dialog = JavaVM.New("android/app/ProgressDialog");
                      dialog["message"] = a[1];
                      dialog["cancelable"] = a[0];
                      dialog["showing"] = true;
                      self["loadingDialog"] = dialog;
                      Console.WriteLine("[pay] loading: " + a[1]);
                      return null;
                  })
                  .Define("dismissMyLoading", "()V", (self, a) =>
                  {
                      if (self["loadingDialog"] is JavaObject dialog)
                          dialog["showing"] = false;
                      Console.WriteLine("[pay] loading closed");
                      return null;
                  })
                  .Define("showToastInfo", "(I)V", (self, a) => { Console.WriteLine("[pay] toast: string resource " + a[0]); return null; })
                  .Define("showToastInfo", "(Ljava/lang/String;)V", (self, a) => { Console.WriteLine("[pay] toast: " + a[0]); return null; });
        }

        /// <summary>Builds the order bean from the request and hands it to the listener's success callback.</summary>
        static object Answer(object listener, object request, params object[] fields)
        {
            var order = JavaVM.New("com/galrivel/pay/bean/OrderBena");
            var app = JavaVM.Class("com/galrivel/pay/MainApplication");
            order["mchId"] = app.Statics.TryGetValue("mchId", out var mch) ? mch : null;
            if (request is JavaObject msg)
            {
                order["tokenId"] = msg["tokenId"];
                order["service"] = msg["tradeType"];
                order["appId"] = msg["appId"] ?? (app.Statics.TryGetValue("APP_ID", out var id) ? id : null);
                order["moeny"] = msg["money"]?.ToString();
                order["outTradeNo"] = msg["outTradeNo"];
            }
            for (int i = 0; i < fields.Length; i += 2)
                order[(string)fields[i]] = fields[i + 1];
            order["status"] = AnswerPaid ? "SUCCESS" : "NOTPAY";
            order["message"] = AnswerPaid ? "支付成功" : "未支付";
            JavaVM.Call((JavaObject)listener, "onSucceed", "(Ljava/lang/Object;)V", order);
            return null;
        }
    }
}
