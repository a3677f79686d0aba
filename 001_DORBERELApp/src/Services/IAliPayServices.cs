/*
 * Alipay payment contract that takes an Order or a sign string and reports a PayResultModel
 * through a callback.
 */
using System;
using DORBEREL.App.Model.AliPay;

namespace DORBEREL.App.Services
{
    public interface IAliPayServices
    {
        void Pay(Order order, Action<PayResultModel> action);
        void Pay(string sign, Action<PayResultModel> action);
    }
}
