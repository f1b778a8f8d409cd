/*
 * Holds a Jimon time kind Value. Reassigning Value on a Clone does not affect the original.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// JimonTimeKind
    /// </summary>
    public class JimonTimeKind
    {
        public string Value { get; set; }

        public JimonTimeKind Clone()
        {
            return (JimonTimeKind)MemberwiseClone();
        }
    }
}
