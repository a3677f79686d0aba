using System;

namespace DORBEREL.App.Model
{
    /// <summary>
    /// 创建直播间model，
    /// </summary>
    public class LiveModel 
    {
        #region
        /// <summary>
        /// 云信分配给应用的AppKey
        /// </summary>
        public string AppKey = "YOUR_LIVE_APP_KEY";
        /// <summary>
        /// 本次请求的Nonce(随机数)，最大长度128个字符
        /// </summary>
        public string Nonce;
        /// <summary>
        /// 当前UTC时间戳，从1970年1月1日0点0分0秒开始到现在的秒数(String)
        /// </summary>
        public string CurTime;
        /// <summary>
        /// SHA1(AppSecret + Nonce + CurTime),三个参数拼接的字符串，进行SHA1哈希计算，转化成16进制字符(String，小写)
        /// </summary>
        public string CheckSum;
        #endregion
    }

    /// <summary>
    /// Each request needs a fresh Nonce and CurTime, with CheckSum recomputed over them. For
    /// example, Nonce "abc" and CurTime "1500000000" give CheckSum as the 40-character lowercase
    /// hex SHA1 of AppSecret + "abc" + "1500000000".
    /// </summary>
    public class LiveCreateChannelModel : LiveModel
    {
        #region

        /// <summary>
        /// 频道名称
        /// </summary>
        public string name;
        /// <summary>
        /// 直播类型  0：音频  1：视频
        /// </summary>
        public int type;


        #endregion
    }

    /// <summary>
    ///返回的model 
    /// </summary>
   public class LiveChannelResultModel
    {
        /// <summary>
        /// Result of channel creation: code and msg describe the outcome, and ret carries the
        /// channel details.
        /// </summary>
        public int code;
        public string msg;
        public LiveRet ret;
    }

    /// <summary>
    /// One push URL for publishing and three pull URLs for playback in different formats.
    /// </summary>
    public class LiveRet
    {
        /// <summary>
        /// 频道ID
        /// </summary>
        public string cid;
        /// <summary>
        /// 推流地址
        /// </summary>
        public string pushurl;
        public long ctime;
        /// <summary>
        /// http拉流地址   alf格式
        /// </summary>
        public string httpPullUrl;
        /// <summary>
        /// hls拉流地址  m3u8格式
        /// </summary>
        public string hlsPullUrl;
        /// <summary>
        /// rtmp拉流地址  rtmp格式
        /// </summary>

        public string rtmpPullUrl;
    }
}
