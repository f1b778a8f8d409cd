/*
 * Builds a request that clears a user's properties and deletes that user's box on a device, and
 * sends it through an authentication client. Send resets the nack state and picks the client
 * manager from ClientProtocol.FunctionVersion.ApplicationType. It then hands this request object
 * to the client's DeleteUserBox and turns a nack exception into a false result.
 * ToReqClearUserProperties maps UserID and DeleteType onto the interface message.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// User folder删除request
    /// </summary>
    public class DeleteUserBoxRequest : AuthAppRequest
    {
        /// <summary>
        ///用户ID 
        /// </summary>
        private string m_UserID;
        /// <summary>
        /// 删除文件夹种类
        /// </summary>
        private DeleteBoxType m_DeleteType;

        /// <summary>
        /// DeleteUserBoxRequest class constructor.
        /// </summary>
        public DeleteUserBoxRequest()
        {
            m_MessageName = "AppReqExtClearUserProperties";
            m_UserID = string.Empty;
            // Unless DeleteType is assigned, the box-processing type sent is the device-setting
            // value.
            m_DeleteType = DeleteBoxType.FollowDeviceSetting;
        }

        /// <summary>
        /// User folder删除的执行
        /// </summary>
        /// <param name="address">送信先机器的ip地址</param>
        /// <returns>true:response的result=OK/false:其他情况</returns>
        /// <exception cref="SDKLibraryInvalidOperationException">当ClientProtocol.FunctionVersion.ApplicationType指定了错误的值时抛出的异常。</exception>
        public bool Send(string address)
        {
            // Nack state is cleared first, so a failure from an earlier Send on the same instance
            // does not show through a later successful call.
            m_NackError = null;
            m_HasNackError = false;

            AuthClientBase authClient = null;

            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.Authentication:
                    authClient = AuthClientManager.GetAuthClient(address);
                    break;
                case ApplicationType.AuthenticationBrowser:
                    authClient = AuthBrowserClientManager.GetAuthBrowserClient(address);
                    break;
                default:
                    // Any other application type throws before a client is fetched, so the nack
                    // fields stay in their just-cleared state.
                    throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            // The client gets this request's ClientProtocol before the call, so it sends with the
            // caller's function version.
            authClient.SetClientProtocol(ClientProtocol);
            try
            {
                authClient.DeleteUserBox(this);
            }
            catch (SDKLibraryNackException e)
            {
                // Only a nack is caught and reported as false, with its details kept in NackError
                // and HasNackError. Any other exception from the client propagates to the caller.
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// User folder删除request：属性转换
        /// </summary>
        /// <returns>User folder删除request Instans</returns>
        public IF.ReqClearUserPropertiesNS.ReqClearUserProperties ToReqClearUserProperties()
        {
            IF.ReqClearUserPropertiesNS.ReqClearUserProperties req = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties();
            req.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.User();
            req.User.ID = m_UserID;
            // This value is fixed and does not depend on any property of the request.
            req.ClearAllProperties = "2";
            req.BoxProcessing = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.BoxProcessing();
            // The enum is sent as its integer value in decimal text. For example, a member whose
            // value is 1 becomes "1".
            req.BoxProcessing.Type = ((int)m_DeleteType).ToString();
            return req;
        }

        /// <summary>
        /// 用户ID(无局限性Ver2.0=ExUserBox)
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
            set
            {
                m_UserID = value;
            }
        }

        /// <summary>
        /// 删除文件夹种类(Ver2.0无)
        /// </summary>
        public DeleteBoxType DeleteType
        {
            get
            {
                return m_DeleteType;
            }
            set
            {
                m_DeleteType = value;
            }
        }
    }
}
