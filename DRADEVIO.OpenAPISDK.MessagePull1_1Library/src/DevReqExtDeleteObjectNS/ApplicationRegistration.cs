/*
 * Two small data types each hold one string property, and each Clone method returns a shallow
 * copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS
{
    public class ApplicationRegistration
    {
        public string Node { get; set; }

        public ApplicationRegistration Clone()
        {
            // The copy shares the same string, and strings are immutable, so setting Node on one
            // copy leaves the other unchanged.
            return (ApplicationRegistration)MemberwiseClone();
        }
    }

    public class PrintObject
    {
        public string ID { get; set; }

        public PrintObject Clone()
        {
            return (PrintObject)MemberwiseClone();
        }
    }
}
