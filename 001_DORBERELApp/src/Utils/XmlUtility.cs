/*
 * Turns an XML string into a T with XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;

namespace DORBEREL.App.Utils
{
    public static class XmlUtility
    {
        /// <summary>
        /// XML 字符串转对象
        /// </summary>
        public static T ToEntity<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                // The root element must match T's XML root, or Deserialize throws
                // InvalidOperationException.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
