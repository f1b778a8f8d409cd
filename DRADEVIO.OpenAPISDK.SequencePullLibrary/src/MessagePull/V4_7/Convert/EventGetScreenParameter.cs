namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventGetScreenParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            
            CopyValue cValue = new CopyValue();
            // Six rows, a [6,2] array: EventInfo and Langcode are passed along with the
            // registration, device, session and user members.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck","ResGetScreen.PreCheck"},
            };

            // The reply table names Result, Screen and PreCheck, giving three rows.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            
            CopyValue cValue = new CopyValue();
            // True, with the output type DevResExtGetScreen in column 0; keep that order when
            // adding rows, since the request table above uses the opposite order with false.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
