/*
 * Converts the authenticate exchange in both directions between MessagePull 4.9 message types and
 * SequencePull interface types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate, and ToResMessage turns the ResAuthenticate reply into a DevResExtAuthenticate.
 * Each method builds its own name table, creates an empty target and has a new CopyValue fill it.
 * The two methods share no state, so they can be called independently and in any order.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventAuthenticateParameter
	{
		public EventAuthenticateParameter()
		{
		}

		#region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Fourteen rows, the longest request table in these converters. Each row keeps the
            // member name and swaps only the type prefix; for example,
            // "DevReqExtAuthenticate.LoginInfo" is paired with "ReqAuthenticate.LoginInfo". Names
            // such as theSignedForm must match on both types exactly as written.
            String[,] key =
               {
                 {"DevReqExtAuthenticate.Session"                , "ReqAuthenticate.Session" }
               , {"DevReqExtAuthenticate.ApplicationRegistration" , "ReqAuthenticate.ApplicationRegistration" }
               , {"DevReqExtAuthenticate.DeviceInformation"     , "ReqAuthenticate.DeviceInformation" }
               , {"DevReqExtAuthenticate.User"                , "ReqAuthenticate.User" }
               , {"DevReqExtAuthenticate.Langcode"                , "ReqAuthenticate.Langcode" }
               , {"DevReqExtAuthenticate.CustomValue"            , "ReqAuthenticate.CustomValue" }
               , {"DevReqExtAuthenticate.CustomAuthValue"  , "ReqAuthenticate.CustomAuthValue" }
               , {"DevReqExtAuthenticate.AuthenticationDevice"            , "ReqAuthenticate.AuthenticationDevice" }
               , {"DevReqExtAuthenticate.FileName"            , "ReqAuthenticate.FileName" }
               , {"DevReqExtAuthenticate.theSignedForm"            , "ReqAuthenticate.theSignedForm" }
               , {"DevReqExtAuthenticate.ExtUserAttributeInfo"    , "ReqAuthenticate.ExtUserAttributeInfo" }
               , {"DevReqExtAuthenticate.AnyParameterList" , "ReqAuthenticate.AnyParameterList" }
               , {"DevReqExtAuthenticate.LoginInfo" , "ReqAuthenticate.LoginInfo" }            
               , {"DevReqExtAuthenticate.AuthenticationType" , "ReqAuthenticate.AuthenticationType" }               

               };
            ReqAuthenticate output = new ReqAuthenticate();

            CopyValue cv = new CopyValue();
            // false is the flag that every method here passes when it fills a SequencePull type
            // from a message type.
            cv.CopyTo(false, key, input, output);

            return output;
        }
        #endregion

		#region FROM
        //-----------------------------------------------------
        //
        //  Convert "SequensePull I/F
        //
        //-----------------------------------------------------
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The column layout matches ToReqSdkIF: the message type, which is now the output,
            // stays in column 0, and ResAuthenticate, which is now the input, is in column 1. The
            // reply lists seven members, including GUID and RequestInfo.
            String[,] key =
               { {"DevResExtAuthenticate.Result" , "ResAuthenticate.Result" }
               , {"DevResExtAuthenticate.User" , "ResAuthenticate.User" }
               , {"DevResExtAuthenticate.Track" , "ResAuthenticate.Track" }
               , {"DevResExtAuthenticate.Message" , "ResAuthenticate.Message" }
               , {"DevResExtAuthenticate.UserInformation" , "ResAuthenticate.UserInformation" }
               , {"DevResExtAuthenticate.RequestInfo" , "ResAuthenticate.RequestInfo" }
               , {"DevResExtAuthenticate.GUID" , "ResAuthenticate.GUID" }
               };
            // The message type is written in full because the using directives import only the
            // SequencePull request and response namespaces.
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue cv = new CopyValue();
            // Every ToResMessage passes true, and its target is the column 0 type. Apart from
            // which object is input and which is output, this flag is the only thing that differs
            // between the two directions.
            cv.CopyTo(true, key, input, output);

            return output;
        }
		#endregion
	}
}
