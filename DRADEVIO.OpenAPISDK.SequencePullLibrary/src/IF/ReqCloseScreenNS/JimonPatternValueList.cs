/*
 * Holds a Value string array with no ArraySize and no XmlElement attribute. Clone shares that
 * array.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// JimonPatternValueList
    /// </summary>
    public class JimonPatternValueList
    {
        public string[] Value { get; set; }

        public JimonPatternValueList Clone()
        {
            return (JimonPatternValueList)MemberwiseClone();
        }
    }
}
