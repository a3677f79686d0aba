using System.Collections.Generic;

namespace DORBEREL.App.Model
{
    /// <summary>
    /// 图片上传成功后返回
    /// </summary>
    public class JSImageCallBackModel : JSCallbackBase<string>
    {
    }

    public class SoftCallBackModel : JSCallbackBase<List<NeedInstallApp>>
    {
    }
}
