/*
 * Application request to clear a user's properties. It carries the operator's auth key, the target
 * user's ID, a ClearAllProperties flag as text and a box-processing type.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtClearUserPropertiesNS
{
    public class AppReqExtClearUserProperties : MessageModel<AppReqExtClearUserProperties>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
        public User User { get; set; }
        public string ClearAllProperties { get; set; }
        public BoxProcessing BoxProcessing { get; set; }
    }

    public class BoxProcessing
    {
        public string Type { get; set; }
    }

    /// <summary>
    /// OperatorInfo is defined per namespace. Here it holds an AuthKey, unlike the login request's
    /// version, which holds a user name and a password.
    /// </summary>
    public class OperatorInfo
    {
        public string AuthKey { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
