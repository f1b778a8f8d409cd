/*
 * Holds an error Code and Description as strings, with a Clone that gives a fully separate copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }

        public ErrorInfo Clone()
        {
            return (ErrorInfo)MemberwiseClone();
        }
    }
}
