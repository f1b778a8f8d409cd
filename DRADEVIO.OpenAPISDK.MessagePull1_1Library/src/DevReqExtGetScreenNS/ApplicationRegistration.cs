/*
 * Defines three small data types for the screen request: a node string, a device ID and a user
 * with an ID and a name. Each type has a Clone that returns a shallow MemberwiseClone copy, which
 * is enough here because every field is a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetScreenNS
{
    public class ApplicationRegistration
    {
        public string Node { get; set; }

        public ApplicationRegistration Clone()
        {
            return (ApplicationRegistration)MemberwiseClone();
        }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }

        public DeviceInformation Clone()
        {
            return (DeviceInformation)MemberwiseClone();
        }
    }

    /// <summary>
    /// ID and Name are independent strings. Clone copies both, and null values stay null.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public User Clone()
        {
            return (User)MemberwiseClone();
        }
    }
}
