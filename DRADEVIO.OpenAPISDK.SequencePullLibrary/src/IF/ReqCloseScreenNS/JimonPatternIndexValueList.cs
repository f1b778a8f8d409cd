/*
 * Holds Value strings as repeated Value elements, with ArraySize derived from their count. Clone
 * shares the array, so editing an element through the clone changes the original.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// JimonPatternIndexValueList
    /// </summary>
    public class JimonPatternIndexValueList
    {
        public string ArraySize { get { return (Value == null) ? "0" : Value.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value { get; set; }

        public JimonPatternIndexValueList Clone()
        {
            return (JimonPatternIndexValueList)MemberwiseClone();
        }
    }
}
