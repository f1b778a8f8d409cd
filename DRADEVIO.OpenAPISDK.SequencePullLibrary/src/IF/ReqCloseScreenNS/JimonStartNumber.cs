/*
 * Holds one text value; because it is a string, Clone's member-wise copy shares nothing changeable
 * with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// JimonStartNumber
    /// </summary>
    public class JimonStartNumber
    {
        public string Value { get; set; }

        public JimonStartNumber Clone()
        {
            return (JimonStartNumber)MemberwiseClone();
        }
    }
}
