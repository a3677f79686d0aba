/*
 * Chat SDK login contract: log in with a username and token, or log out, each reporting a
 * LiveActionBackModel.
 */
using System;
using DORBEREL.App.Live.LiveModel;
using DORBEREL.App.Live.LiveServices;
using DORBEREL.App.Services;
using Xamarin.Forms;

namespace DORBEREL.App.Live.LiveServices
{
    public interface IMChartLoginServices
    {

        void LoginSDK(String username, String token, Action<LiveActionBackModel> back);
        void LoginOutSDK(Action<LiveActionBackModel> back);
    }
}
