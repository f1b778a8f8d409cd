/*
 * Holds one text value; Clone's member-wise copy is independent of the source, since its only
 * field is a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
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
