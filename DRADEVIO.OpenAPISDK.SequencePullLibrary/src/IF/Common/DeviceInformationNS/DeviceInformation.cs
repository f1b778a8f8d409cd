/*
 * Holds a device's product name, product ID, device ID and serial number as strings. Clone gives a
 * separate object, and because every field is a string, the copy shares nothing that can be
 * changed.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// DeviceInformation
    /// </summary>
    public class DeviceInformation
    {
        public string ProductName { get; set; }
        public string ProductID { get; set; }
        public string DeviceID { get; set; }
        public string SerialNo { get; set; }

        public DeviceInformation Clone()
        {
            return (DeviceInformation)MemberwiseClone();
        }
    }
}
