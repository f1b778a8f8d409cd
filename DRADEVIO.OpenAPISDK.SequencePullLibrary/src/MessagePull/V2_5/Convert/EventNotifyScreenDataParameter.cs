/*
 * Converts the screen-data notification between the device-side message types and the library's
 * request and response types, in both directions, and keeps no state. ToReqSdkIF turns an incoming
 * DevReqExtNotifyScreenData into a ReqNotifyScreenData, and ToResMessage turns a
 * ResNotifyScreenData back into the DevResExtNotifyScreenData reply. Each method builds a
 * two-column table of field paths, with the message type first and the library type second,
 * creates an empty target and hands both to CopyValue.CopyTo.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// 変換処理クラス
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// The private constructor stops instances from being made, since both members are static.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// メッセージから共通ライブラリに渡す形式に変換
        /// </summary>
        /// <param name="input">メッセージクラス</param>
        ///<returns>SDK用引数クラス</returns>
        public static ReqNotifyScreenData
            ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            //項目の対応表
            string[,] t = {
		            {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
		            {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
		            {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
		            {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
		            {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
		            {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"}
            };

            ReqNotifyScreenData messageSet = new ReqNotifyScreenData();
            // The flag is false in this direction and true in ToResMessage, while the table keeps
            // the message-side path in its left column both times, so the flag is what tells the
            // two calls apart.
            new CopyValue().CopyTo(false, t, input, messageSet);
            return messageSet;
        }

        /// <summary>
        /// 共通ライブラリから戻すメッセージを作成
        /// </summary>
        /// <param name="input">SDK用引数クラス</param>
        ///<returns>Responseメッセージクラス</returns>
        public static DevResExtNotifyScreenData
            ToResMessage(ResNotifyScreenData input)
        {
            //項目の対応表
            string[,] t = {
		            {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
            };


            DevResExtNotifyScreenData messageSet = new DevResExtNotifyScreenData();
            // Result is the only pair in the table handed to CopyTo here.
            new CopyValue().CopyTo(true, t, input, messageSet);
            return messageSet;
        }

    }
}
