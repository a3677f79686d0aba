/*
 * Checks the pay kit's classes directly: MainApplication's static settings and context, the
 * OrderService instance answering every order and query through a listener, the OrderBena bean,
 * and BasePayActivity's loading dialog and toasts. Parallel test runs are switched off for the
 * whole assembly because these tests and the phone tests share static state such as
 * PayKit.AnswerPaid, MainApplication's settings and Console.Out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Com.Galrivel.Pay;
using Com.Galrivel.Pay.Activity;
using Com.Galrivel.Pay.Bean;
using Com.Galrivel.Pay.Service;
using Com.Galrivel.Pay.Thread;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORBEREL.Tests
{
    public class PayKitTests
    {
        /// <summary>
        /// Keeps every successful answer in order; a result that is not an OrderBena makes the cast
        /// throw.
        /// </summary>
        class Listener : UINotifyListener
        {
            public readonly List<OrderBena> Answers = new List<OrderBena>();

            public override void OnSucceed(Java.Lang.Object result)
            {
                Answers.Add((OrderBena)result);
            }
        }

        /// <summary>
        /// Subclassed only so that an application object can be constructed; constructing it makes
        /// it MainApplication.Context.
        /// </summary>
        class App : MainApplication
        {
        }

        /// <summary>
        /// Exposes the protected loading dialog and both ShowToastInfo overloads to the test.
        /// </summary>
        class PayActivity : BasePayActivity
        {
            public Android.App.ProgressDialog Dialog => LoadingDialog;

            public void Toast(string text) => ShowToastInfo(text);

            public void Toast(int resource) => ShowToastInfo(resource);
        }

        static RequestMsg Request(string token)
        {
            // Money 12 comes back as the string "12" in Moeny.
            return new RequestMsg { TokenId = token, TradeType = "pay.weixin.app", AppId = "wx1", Money = 12 };
        }

        [Fact]
        public void Configuration_is_read_back_and_the_application_is_the_context()
        {
            MainApplication.AppId = "wx-app";
            MainApplication.MchId = "mch-1";
            MainApplication.BaseUrl = "http://127.0.0.1:1/";
            Assert.Equal("wx-app", MainApplication.AppId);
            Assert.Equal("mch-1", MainApplication.MchId);
            Assert.Equal("http://127.0.0.1:1/", MainApplication.BaseUrl);
            MainApplication.TokenId = null;
            Assert.Null(MainApplication.TokenId);

            var app = new App();
            Assert.Same(app, MainApplication.Context);
            Assert.True(MainApplication.IsNetworkOK(app));
        }

        [Fact]
        public void Every_order_and_query_call_answers_the_listener_unpaid()
        {
            MainApplication.MchId = "mch-2";
            var listener = new Listener();
            var service = OrderService.Instance;
            Assert.Same(service, OrderService.Instance);

            // The answer is read right after the call returns, so the listener has already been
            // called by then.
            service.CreateWxAppOrder(Request("t1"), listener);
            var wx = listener.Answers[0];
            Assert.Equal("t1", wx.TokenId);
            Assert.Equal("pay.weixin.app", wx.Service);
            Assert.Equal("wx1", wx.AppId);
            Assert.Equal("12", wx.Moeny);
            Assert.Equal("mch-2", wx.MchId);
            Assert.Equal("NOTPAY", wx.Status);

            service.CreateNativeOrder(Request("t2"), "pay.weixin.native", listener);
            service.CreatezfbAppOrder(Request("t3"), "pay.alipay.app", listener);
            service.QqWapPay(Request("t4"), "pay.qq.wap", listener);
            service.UnfiedQueryOrder(Request("t5"), listener);
            service.UnifiedMicroPay(Request("t6"), listener);
            service.UnifiedReverse(Request("t7"), listener);
            service.QueryByMchId("mch-3", listener);
            service.QueryOrder("out-1", "tr-1", listener);
            service.WxRedpack("pack-1", listener);

            // Ten calls give ten answers in call order, which is why the indexes below line up
            // with the calls.
            Assert.Equal(10, listener.Answers.Count);
            Assert.Equal("pay.weixin.native", listener.Answers[1].Service);
            Assert.Equal("t3", listener.Answers[2].TokenId);
            Assert.Equal("pay.qq.wap", listener.Answers[3].Service);
            Assert.Equal("t7", listener.Answers[6].TokenId);
            Assert.Equal("mch-3", listener.Answers[7].MchId);
            Assert.Equal("out-1", listener.Answers[8].OutTradeNo);
            Assert.Equal("pack-1", listener.Answers[9].RedPack);
            Assert.All(listener.Answers, a => Assert.Equal("NOTPAY", a.Status));

            // Paid mode turns the status to SUCCESS; finally restores unpaid for the other tests.
            PayKit.AnswerPaid = true;
            try
            {
                service.CreateWxAppOrder(Request("t8"), listener);
                Assert.Equal("SUCCESS", listener.Answers[10].Status);
            }
            finally
            {
                PayKit.AnswerPaid = false;
            }
        }

        [Fact]
        public void OrderBena_fields_hold_what_is_set()
        {
            var bean = new OrderBena { Body = "b", Mark = true, BankType = new Java.Lang.Integer(7), Status = "NOTPAY" };
            bean.Set_input_charset("utf-8");
            Assert.Equal("b", bean.Body);
            Assert.True(bean.Mark);
            // Qpay, which is never set, reads false and OpenID reads null.
            Assert.False(bean.Qpay);
            Assert.Equal(7, bean.BankType.IntValue());
            Assert.Equal("utf-8", bean.Get_input_charset());
            Assert.Null(bean.OpenID);
            bean.Body = null;
            Assert.Null(bean.Body);
        }

        [Fact]
        public void BasePayActivity_shows_loading_and_toasts()
        {
            var activity = new PayActivity();
            var output = new StringWriter();
            var console = Console.Out;
            // Toasts are written to the console, so output is captured and restored in finally
            // before the assertions run; a resource toast prints its number.
            Console.SetOut(output);
            try
            {
                activity.ShowNewLoading(true, "支付中", activity);
                Assert.Equal("支付中", activity.Dialog.Message);
                Assert.True(activity.Dialog.IsShowing);
                activity.DismissMyLoading();
                Assert.False(activity.Dialog.IsShowing);
                activity.Toast("支付失败");
                activity.Toast(17);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("toast: 支付失败", output.ToString());
            Assert.Contains("toast: string resource 17", output.ToString());
        }
    }
}
