/*
 * Copies itself with MemberwiseClone, then replaces the shared Result with Result's own Clone. A
 * null Result stays null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FaultNS
{
    public class detail
    {
        public FaultResult Result { get; set; }

        public detail Clone()
        {
            detail ret = (detail)MemberwiseClone();
            ret.Result = (Result != null) ? Result.Clone() : null;
            return ret;
        }
    }
}
