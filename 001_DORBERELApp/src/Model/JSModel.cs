/*
 * Base for messages from page script, carrying the requested call type.
 */
using DORBEREL.App.Enum;
namespace DORBEREL.App.Model
{
    /// <summary>
    /// 接收JS请求信息
    /// </summary>
   public class JSModel
   {
        public JSAPPCallType JSCallType;
    }
}
