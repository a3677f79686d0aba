/*
 * Web-page payload that adds app update data to the JSModel fields.
 */
namespace DORBEREL.App.Model
{
    public class JSAPPVersionURLModel:JSModel
    {
        public APPUpdateModel data;
    }
}
