/*
 * Script message whose data field carries link content to share.
 */
namespace DORBEREL.App.Model
{
    /// <summary>
    /// 接收js端分享数据
    /// </summary>
   public class JSShareModel:JSModel
    {
        public LinkContent data;
    }
}
