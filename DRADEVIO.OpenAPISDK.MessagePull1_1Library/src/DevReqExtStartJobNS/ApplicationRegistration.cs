/*
 * Defines three data types for the start-job request, each holding string identifiers: an
 * application node, a session ID and a custom setting ID. Each Clone makes a MemberwiseClone, so
 * the copy has the same string references.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtStartJobNS
{
    public class ApplicationRegistration
    {
        public string Node { get; set; }

        public ApplicationRegistration Clone()
        {
            return (ApplicationRegistration)MemberwiseClone();
        }
    }

    public class Session
    {
        public string ID { get; set; }

        public Session Clone()
        {
            return (Session)MemberwiseClone();
        }
    }

    public class CustomSetting
    {
        public string ID { get; set; }

        public CustomSetting Clone()
        {
            return (CustomSetting)MemberwiseClone();
        }
    }
}
