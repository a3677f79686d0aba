using System.Collections.Generic;
using DORBEREL.App.Config;

namespace DORBEREL.App
{
    /// <summary>
    /// Json.NET serializes public fields under their own names, so renaming a field in these models
    /// changes its key.
    /// </summary>
    public class SplitModel
    {
        public string merchantMark;
        public string merchantInfo;
        public string splitAmount;
        public string splitRemark;
    }

    public class SubOrderModel
    {
        public string orderAmount;
        public string requestId;
    }

    /// <summary>
    /// 子订单详情
    /// </summary>
    public class PayModel
    {
        /// <summary>
        /// 商户stpi
        /// </summary>
        public string merchantId = EhkingPayMentConfig.MerchantId;//商户号
        /// <summary>
        /// Amounts and ids are held as strings and sent exactly as given.
        /// </summary>
        public string requestId;//商户流水号
        public string orderAmount;//交易金额
        /// <summary>
        /// forCurrency starts as EhkingPayMentConfig.OrderCurrency; orderCurrency has no default.
        /// </summary>
        public string forCurrency = EhkingPayMentConfig.OrderCurrency;//交易币种
        public string orderCurrency;//订单币种
        public string forAmount;//订单金额
        public string cashierVersion;//收银台版本：详见版本控制
        /// <summary>
        /// contents starts as null, while productBeans starts as an empty list.
        /// </summary>
        public List<ProductModel> contents;//商品详情
        public string forUse;//业务类型编码
        public string forListPriceToken;//业务传入的token

        //支付明细
        public string notifyUrl = EhkingPayMentConfig.NotifyUrl;
        public string callbackUrl = EhkingPayMentConfig.CallbackUrl;
        public string remark;//备注
        public List<ProductModel> productBeans = new List<ProductModel>();//产品列表

        //支付方式
        public string merchantUserId;//商家用户标志
        public string bindCardId;//绑定卡的唯一标识
        public string payerName;//收款人
        public string phoneNum;//手机号
        public string email;//email
        public string nationality;//国籍
        public string paymentModeCode;//必填大陆，高柜支付方式编码
        /// <summary>
        /// 选做
        /// </summary>
        //上送信用卡卡号
        public string cardNo;
        public string cvv2;//验证码
        /// <summary>
        /// 有效期至：MMYY；示例：0816
        /// </summary>
        public string expiryDate;//有效期至：MMYY；示例：0816
        public string idType;//证件类型
        public string idNo;//证件
        public string mobileNo;//手机号码
        public string name;//姓名
        public string splitMark;//分账标识
        public string splitRule;//分账规则
        public List<SplitModel> splitRecords;//分账记录数据
        public List<SubOrderModel> subOrder;//子订单
    }

    public class ProductModel
    {
        public string name;//产品名称
        public string quantity;//产品数量
        /// <summary>
        /// Two decimals, for example "19.90".
        /// </summary>
        public string amount;//产品单价金额(两位小数)
        public string receiver;//收款方
        public string description;//产品详情描述
    }
}
