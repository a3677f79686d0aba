/*
 * LiveFilterType lists five camera filters, valued from 0 in declared order. The capture contract
 * starts a preview into a LivePreView with a push URL, starts and stops the stream, switches
 * camera and applies filters. Starts report through Boolean callbacks.
 */
using System;
using DORBEREL.App.Extensions;
using DORBEREL.App.Live.LiveRenderer;
using DORBEREL.App.Services;
using DORBEREL.App.Utils;
using Controls.ProcessHUD;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;


namespace DORBEREL.App.Live.LiveServices
{
    public enum LiveFilterType
    {
        //正常
        Normal,
        //自然
        Ziran,
        //美颜1
        Meiyan1,
        //美颜2
        Meiyan2,

        //怀旧
        Sepia
    }
    public interface IMediaCaptureServices
    {
        void StartVideoPreview(LivePreView view, String pushUrl, Action<Boolean> isSuccess);

        void StartLiveStream(Action<Boolean> isSuccess, Action<String> error);

        void BottomBarSelectFilter(LiveFilterType filtertype);

        void StopLiveStream();

        void SwitchCamera();
    }
}
