/*
 * Native payment contract taking an amount, pay type and token id, and reporting back a string.
 */
using System;
using Xamarin.Forms;
using DORBEREL.App.Model.BELRENOPay;
namespace DORBEREL.App.Services
{
    public interface IWFTPayServices
    {
        void Pay(int amount,string payType, string tokenId, Action<string> action);
    }
}
