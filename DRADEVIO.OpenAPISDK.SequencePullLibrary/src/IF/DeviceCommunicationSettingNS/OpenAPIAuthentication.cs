/*
 * Holds the user name and password for OpenAPI access as plain strings. Clone copies both
 * references into a new object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// OpenAPIAuthentication
    /// </summary>
    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }

        public OpenAPIAuthentication Clone()
        {
            return (OpenAPIAuthentication)MemberwiseClone();
        }
    }
}
