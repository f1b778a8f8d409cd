/*
 * Holds user contact details as four strings. Since none is a mutable object, reassigning a field
 * on a Clone leaves the original intact.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.UserContactNS
{
    /// <summary>
    /// UserContact
    /// </summary>
    public class UserContact
    {
        public string Contact { get; set; }
        public string InternalNumber { get; set; }
        public string Location { get; set; }
        public string Name { get; set; }

        public UserContact Clone()
        {
            return (UserContact)MemberwiseClone();
        }
    }
}
