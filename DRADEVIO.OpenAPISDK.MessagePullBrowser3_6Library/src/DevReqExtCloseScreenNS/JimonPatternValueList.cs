/*
 * A pattern value array with copy and compare. Clone copies the array itself, so changing a slot
 * in the copy leaves this instance alone. Equals compares the arrays element by element in order:
 * null equals only null, and ["a","b"] differs from ["b","a"].
 */
using System.Linq;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    public class JimonPatternValueList
    {
        [XmlElement("Value")]
        public string[] Value { get; set; }

        public JimonPatternValueList Clone()
        {
            JimonPatternValueList ret = new JimonPatternValueList();
            ret.Value = (string[])Value?.Clone();
            return ret;
        }

        public bool Equals(JimonPatternValueList obj)
        {
            return obj != null && (Value == null ? obj.Value == null : obj.Value != null && Value.SequenceEqual(obj.Value));
        }
    }
}
