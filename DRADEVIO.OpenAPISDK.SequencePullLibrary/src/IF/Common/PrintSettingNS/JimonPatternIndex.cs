/*
 * Wraps one value list; Clone copies member-wise, so copy and source share that list object until
 * either property is reassigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonPatternIndex
    /// </summary>
    public class JimonPatternIndex
    {
        public JimonPatternIndexValueList JimonPatternIndexValueList { get; set; }

        public JimonPatternIndex Clone()
        {
            return (JimonPatternIndex)MemberwiseClone();
        }
    }
}
