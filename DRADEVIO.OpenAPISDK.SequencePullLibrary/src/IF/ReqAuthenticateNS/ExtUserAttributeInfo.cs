/*
 * Holds extended user attributes, from EmployeeId to PhoneNumber, as six strings. Clone returns a
 * new object with the same strings, so reassigning a field on either copy leaves the other
 * unchanged.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// ExtUserAttributeInfo
    /// </summary>
    public class ExtUserAttributeInfo
    {
        public string EmployeeId { get; set; }
        public string UserName { get; set; }
        public string DivisionName { get; set; }
        public string CompanyName { get; set; }
        public string MailAddress { get; set; }
        public string PhoneNumber { get; set; }

        public ExtUserAttributeInfo Clone()
        {
            return (ExtUserAttributeInfo)MemberwiseClone();
        }
    }
}
