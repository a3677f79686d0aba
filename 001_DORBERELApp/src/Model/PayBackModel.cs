/*
 * Holds the order id returned after a payment.
 */
namespace DORBEREL.App.Model
{
    public class PayBackModel
    {
        public string OrderId { get; set; }
    }
}
