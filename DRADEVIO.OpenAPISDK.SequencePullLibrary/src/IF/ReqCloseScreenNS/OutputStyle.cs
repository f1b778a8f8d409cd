/*
 * Holds only an output style Value. Clone gives a separate holder of the same string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// OutputStyle
    /// </summary>
    public class OutputStyle
    {
        public string Value { get; set; }

        public OutputStyle Clone()
        {
            return (OutputStyle)MemberwiseClone();
        }
    }
}
