namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventGetDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session","ReqGetData.Session"},
                {"DevReqExtGetData.User","ReqGetData.User"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList","ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();
            
            CopyValue cValue = new CopyValue();
            // Eight rows, a [8,2] array: besides the registration, device, session and user
            // members, the request passes Screen, ControlValueList, ObtainCondition and Langcode.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevResExtGetData.Result","ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                {"DevResExtGetData.DirectoryList","ResGetData.DirectoryList"},
                {"DevResExtGetData.PrintObjectData","ResGetData.PrintObjectData"},
                {"DevResExtGetData.Message","ResGetData.Message"},
                {"DevResExtGetData.PollingEnd","ResGetData.PollingEnd"},
                {"DevResExtGetData.ControlList","ResGetData.ControlList"},
                {"DevResExtGetData.BitmapInfo","ResGetData.BitmapInfo"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl","ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen","ResGetData.ReturnScreen"},
                {"DevResExtGetData.FileName","ResGetData.FileName"},
                {"DevResExtGetData.theSignedForm","ResGetData.theSignedForm"},
            };

            // The 13-row reply table, a [13,2] array, is the longest response table in this
            // namespace. Besides Result it names Type, DirectoryList, PrintObjectData, Message,
            // PollingEnd, ControlList, BitmapInfo, OptionalMessageData, DisplayControl and
            // ReturnScreen, plus FileName and theSignedForm, which the authenticate request also
            // carries.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.DevResExtGetData output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS.DevResExtGetData();
            
            CopyValue cValue = new CopyValue();
            // True, with DevResExtGetData, the output type, first in each row; a row copied from
            // the request table would need its columns swapped before it fits here.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
