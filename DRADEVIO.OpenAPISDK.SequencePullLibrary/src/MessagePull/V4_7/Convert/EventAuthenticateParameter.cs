namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"},                
                {"DevReqExtAuthenticate.AuthenticationType","ReqAuthenticate.AuthenticationType"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            
            CopyValue cValue = new CopyValue();
            // False matches the table above, whose first column names the input type
            // DevReqExtAuthenticate; its 13 rows form a [13,2] array, and a member not listed
            // there is not named to CopyTo.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID","ResAuthenticate.GUID"},
            };

            // The response table has 7 rows, a [7,2] array: Result, User, Track, Message,
            // UserInformation, RequestInfo and GUID are the only members named for the reply.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            
            CopyValue cValue = new CopyValue();
            // True matches a table whose first column names the output type DevResExtAuthenticate
            // and whose second names the input ResAuthenticate, the reverse of the request table.
            // Rows added here should keep the output-type-first order.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
