/*
 * Maps the gateway's XML reply for XmlSerializer. The root element must be named xml, and each
 * property binds to the child element named in its attribute. Elements missing from the reply
 * leave strings null and status 0. A non-numeric status makes deserialisation fail.
 */
using System.Xml.Serialization;

namespace DORBEREL.App.Model.BELRENOPay
{
    [XmlRoot(ElementName = "xml")]
    public class xml
    {
        [XmlElement(ElementName = "charset")]
        public string charset { get; set; }
        [XmlElement(ElementName = "mch_id")]
        public string mch_id { get; set; }
        [XmlElement(ElementName = "nonce_str")]
        public string nonce_str { get; set; }
        /// <summary>
        /// Binds to an element named services, not service.
        /// </summary>
        [XmlElement(ElementName = "services")]
        public string services { get; set; }
        [XmlElement(ElementName = "sign")]
        public string sign { get; set; }
        [XmlElement(ElementName = "sign_type")]
        public string sign_type { get; set; }
        [XmlElement(ElementName = "status")]
        public int status { get; set; }
        [XmlElement(ElementName = "token_id")]
        public string token_id { get; set; }
        [XmlElement(ElementName = "version")]
        public string version { get; set; }
    }
}
