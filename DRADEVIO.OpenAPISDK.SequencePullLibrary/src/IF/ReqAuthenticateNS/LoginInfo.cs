/*
 * Holds a login ID. Clone makes a separate holder, so reassigning its ID leaves the original
 * intact.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// LoginInfo
    /// </summary>
    public class LoginInfo
    {
        public string ID { get; set; }

        public LoginInfo Clone()
        {
            return (LoginInfo)MemberwiseClone();
        }
    }
}
