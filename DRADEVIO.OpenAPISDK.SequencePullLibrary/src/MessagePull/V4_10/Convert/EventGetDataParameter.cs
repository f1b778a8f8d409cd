/*
 * Converts get-data messages. ToReqSdkIF builds a ReqGetData from a DevReqExtGetData, and
 * ToResMessage builds a DevResExtGetData from a ResGetData. Each method lists the members to carry
 * over as name pairs in a string table, creates the output object, and lets CopyValue.CopyTo fill
 * it. The response table is the longer one, so most of what a maintainer adds for new response
 * fields will go there.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// GetData構造体の変更
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// GetData構造体の変更（XML適合から受渡し用）
        /// </summary>
        /// <param name="input">変更元構造体(DevReqExtGetData)</param>
        /// <returns>変更後構造体(ReqGetData)</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Eight rows with the input type first: ApplicationRegistration, DeviceInformation,
            // Session, User, Screen, ControlValueList, ObtainCondition and Langcode.
            string[,] map = { 
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                { "DevReqExtGetData.Session", "ReqGetData.Session"},
                { "DevReqExtGetData.User", "ReqGetData.User"},
                { "DevReqExtGetData.Screen", "ReqGetData.Screen"},
                { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
                };
            ReqGetData output = new ReqGetData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// ResGetData構造体の変更（受渡し用→XML適合）
        /// </summary>
        /// <param name="input">変更元構造体(ResGetData)</param>
        /// <returns>変更後構造体(DevResExtGetData)</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Fourteen rows, each with the output DevResExtGetData in the first column and the
            // input ResGetData in the second. They cover Result, Type, DirectoryList,
            // PrintObjectData, Message, PollingEnd, ControlList, State, BitmapInfo,
            // OptionalMessageData, DisplayControl, ReturnScreen, FileName and the lower-case
            // theSignedForm. A response member without a row here is not passed on by this method.
            string[,] map = { 
                { "DevResExtGetData.Result", "ResGetData.Result"},
                { "DevResExtGetData.Type", "ResGetData.Type"},
                { "DevResExtGetData.DirectoryList", "ResGetData.DirectoryList"},
                { "DevResExtGetData.PrintObjectData", "ResGetData.PrintObjectData"},
                { "DevResExtGetData.Message", "ResGetData.Message"},
                { "DevResExtGetData.PollingEnd", "ResGetData.PollingEnd"},
                { "DevResExtGetData.ControlList", "ResGetData.ControlList"},
                { "DevResExtGetData.State", "ResGetData.State"},
                { "DevResExtGetData.BitmapInfo", "ResGetData.BitmapInfo"},
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
                { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
                { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"},
                { "DevResExtGetData.FileName", "ResGetData.FileName"},
                { "DevResExtGetData.theSignedForm", "ResGetData.theSignedForm"}
                };
            DevResExtGetData output = new DevResExtGetData();
            CopyValue copyValue = new CopyValue();
            // true matches the layout where the input type is named second, the reverse of
            // ToReqSdkIF.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
