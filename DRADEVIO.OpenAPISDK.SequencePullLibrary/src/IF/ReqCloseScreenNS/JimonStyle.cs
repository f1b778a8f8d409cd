/*
 * Holds a Jimon style Value. Clone gives a separate holder with the same string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// JimonStyle
    /// </summary>
    public class JimonStyle
    {
        public string Value { get; set; }

        public JimonStyle Clone()
        {
            return (JimonStyle)MemberwiseClone();
        }
    }
}
