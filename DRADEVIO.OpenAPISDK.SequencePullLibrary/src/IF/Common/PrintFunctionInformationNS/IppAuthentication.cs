/*
 * Holds IPP authentication settings as strings: the Enable flag, authentication type, user name,
 * password and realm, with no conversion or checks here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// IppAuthentication
    /// </summary>
    public class IppAuthentication
    {
        public string Enable { get; set; }
        public string AuthenticationType { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Realm { get; set; }
    }
}
