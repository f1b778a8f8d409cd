/*
 * Holds one device ID string, and Clone returns a shallow copy made by MemberwiseClone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetControlDataNS
{
    public class DeviceInformation
    {
        public string DeviceID { get; set; }

        public DeviceInformation Clone()
        {
            return (DeviceInformation)MemberwiseClone();
        }
    }
}
