/*
 * Two records that hold only an identifier, Screen and Source, each with a Clone that fully copies
 * its single string ID.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.EventInfoNS
{
    public class Screen
    {
        public string ID { get; set; }

        public Screen Clone()
        {
            return (Screen)MemberwiseClone();
        }
    }

    public class Source
    {
        public string ID { get; set; }

        public Source Clone()
        {
            return (Source)MemberwiseClone();
        }
    }
}
