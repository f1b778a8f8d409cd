/*
 * Holds a single Value string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonLangcode
    /// </summary>
    public class JimonLangcode
    {
        public string Value { get; set; }

        /// <summary>
        /// Makes a shallow copy of the one Value string.
        /// </summary>
        public JimonLangcode Clone()
        {
            return (JimonLangcode)MemberwiseClone();
        }
    }
}
