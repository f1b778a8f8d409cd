/*
 * Converts Authenticate objects: ToReqSdkIF turns the incoming message object into an SDK request,
 * and ToResMessage turns the SDK response into an outgoing message object. Each method builds its
 * own table of member path pairs on every call and lets CopyValue.CopyTo fill a newly created
 * output, so calls share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// The constructor is private and both methods are static, so the type is used only through
        /// its class name.
        /// </summary>
        private EventAuthenticateParameter()
        {
        }
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Twelve rows, message path first and SDK request path second; the size 12 must match
            // the row count, so adding a member such as Screen means raising it.
            string[,] table = new string[12, 2] { 
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"} 
                ,{"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"} 
                ,{"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"} 
                ,{"DevReqExtAuthenticate.User", "ReqAuthenticate.User"} 
                ,{"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"} 
                ,{"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"} 
                ,{"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"} 
                ,{"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"} 
                ,{"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"} 
                ,{"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"} 
                ,{"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"} 
                // R1.6 ’Ç”
                ,{"DevReqExtAuthenticate.Screen", "ReqAuthenticate.Screen"} 
            };
            ReqAuthenticate output = new ReqAuthenticate();
            // False here, with the table's first column naming the input's type; the response
            // method passes true because there the first column names the output.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Eight rows cover the response members copied back into the message; the declared 8
            // must track the rows.
            string[,] table = new string[8, 2] { 
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"} 
                ,{"DevResExtAuthenticate.ParameterReset", "ResAuthenticate.ParameterReset"} 
                ,{"DevResExtAuthenticate.AuthenticationState", "ResAuthenticate.AuthenticationState"} 
                ,{"DevResExtAuthenticate.User", "ResAuthenticate.User"} 
                ,{"DevResExtAuthenticate.Track", "ResAuthenticate.Track"} 
                ,{"DevResExtAuthenticate.Message", "ResAuthenticate.Message"} 
                ,{"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"} 
                ,{"DevResExtAuthenticate.AnyParameterList", "ResAuthenticate.AnyParameterList"} 
            };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            new CopyValue().CopyTo(true, table, input, output);
            return output;

        }
    }
}
