/*
 * Builds and sends the AppReqExtClearUserProperties message for one user ID, with
 * ClearAllProperties set, and keeps any negative acknowledgement the client raises. The caller
 * sets UserID and then calls Send with an address. Send picks a client by application type, hands
 * this object to it, and reports success as a boolean. Any caught nack exception stays readable
 * through Exception, and ToReqClearUserProperties builds the interface request from the stored
 * user ID.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    public class DeleteUserPropertiesRequest : AuthAppRequest
    {
        private string m_UserID;
        private Exception m_Exception;

        public DeleteUserPropertiesRequest ()
        {
            m_MessageName = "AppReqExtClearUserProperties";
        }

        /// <summary>
        /// The nack flags are reset first so a failure from an earlier call does not carry over.
        /// Only SDKLibraryNackException is turned into a false result; any other exception from the
        /// client, including the invalid application type one below, reaches the caller.
        /// </summary>
        public bool Send (string address)
        {
            m_NackError = null;
            m_HasNackError = false;
            AuthClientBase client = null;
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.Authentication:
                    client = AuthClientManager.GetAuthClient(address);
                    break;
                case ApplicationType.AuthenticationBrowser :
                    client = AuthBrowserClientManager.GetAuthBrowserClient(address);
                    break;
                default:
                    throw new CommonLibrary.SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            client.SetClientProtocol(this.ClientProtocol);
            try
            {
                client.DeleteUserProperties(this);
            }
            catch (CommonLibrary.SDKLibraryNackException ex)
            {
                m_Exception = ex;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public ReqClearUserProperties ToReqClearUserProperties()
        {
            ReqClearUserProperties res = new ReqClearUserProperties();
            res.User = new User();
            res.User.ID = m_UserID;
            // The field is set to "1" on every call, and no member of this class can change it.
            res.ClearAllProperties = "1";
            return res;
        }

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

        public Exception Exception
        {
            get
            {
                return m_Exception;
            }
        }
    }
}
