/*
 * Converts the get-data exchange. The Message-layer DevReqExtGetData becomes a Sequence-side
 * ReqGetData, and the ResGetData reply becomes a DevResExtGetData. Each method builds a string
 * table of property pairs, creates an empty target and calls CopyValue.CopyTo once to fill it.
 */
using System;
using System.Collections.Generic;

using SdkMessageBrowser = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessageBrowserV41 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessagePull = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessage = DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using SdkSequence = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    class EventGetDataParameter
    {
        /// <summary>
        /// Message処理のDevReqExtGetDataインスタンスをSdk（Sequence処理）のReqGetDataインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqGetDataインスタンス</returns>
        public static SdkSequence.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {

            // There are eight rows. ControlValueList and ObtainCondition appear only in this
            // request table, and the declared size of 8 must change whenever a row is added or
            // removed.
            string[,] cc = new string[8, 2] {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"}, 
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"}, 
                {"DevReqExtGetData.Session", "ReqGetData.Session"}, 
                {"DevReqExtGetData.User", "ReqGetData.User"}, 
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"}, 
                {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"}, 
                {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"}, 
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}, 
                };
            SdkSequence.IF.ReqGetDataNS.ReqGetData sC = new SdkSequence.IF.ReqGetDataNS.ReqGetData();

            CopyValue cv = new CopyValue();

            // The flag is false because the input is the Message-side type in the left column.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResGetDataインスタンスをMessage処理のDevResExtGetDataインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtGetDataインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(SdkSequence.IF.ResGetDataNS.ResGetData input)
        {

            // The three reply rows are Result, Type and OptionalMessageData; any other property of
            // the reply is not in the table given to CopyTo.
            string[,] cc = new string[3, 2] {
                {"DevResExtGetData.Result", "ResGetData.Result"}, 
                {"DevResExtGetData.Type", "ResGetData.Type"}, 
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtGetDataNS.DevResExtGetData sC = new SdkMessageBrowserV41.IF.DevResExtGetDataNS.DevResExtGetData();

            CopyValue cv = new CopyValue();

            // The flag is true because the input is the Sequence-side type in the right column.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
