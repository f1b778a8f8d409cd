/*
 * Shapes a logout request carrying a function version and the operator's AuthKey, serialized
 * through DataModelsBase.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLogoutNS
{
    /// <summary>
    /// Ends the session of the AuthKey a login returned.
    /// </summary>
    public class AppReqExtLogout : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        /// <summary>
        /// This OperatorInfo is a different type from the one in the login response, so pass the
        /// AuthKey string across, not the object.
        /// </summary>
        public OperatorInfo OperatorInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }

    public class OperatorInfo
    {
        public string AuthKey { get; set; }
    }
}
