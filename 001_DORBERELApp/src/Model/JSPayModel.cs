/*
 * Web-page payload that adds pay data of type PayModel to the JSModel fields.
 */
namespace DORBEREL.App.Model
{
    public class JSPayModel:JSModel
    {
        public PayModel data;
    }
}
