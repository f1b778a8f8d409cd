/*
 * Translates the get-counter-ticket exchange between the device-side message types and the SDK
 * library types, in both directions. The constructor builds the two name tables once per instance,
 * and each conversion method only reads them. Each method creates an empty target, passes its
 * table, the input and the target to CopyValue.CopyTo, and returns the target. In every table row
 * the first column names a device-side member path and the second names the matching SDK member
 * path. The boolean passed to CopyTo is true when the input is the SDK-side object and false when
 * it is the device-side object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// 取得したSDKライブラリのリクエストパラメータを変換するクラス
    /// </summary>
    class EventGetCounterTicketParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetCounterTicketParameter()
        {
            //MFPから受信したリクエストパラメータ
            ReqParameterTable = new string[,]
            {
                                     {"DevReqExtGetCounterTicket.ApplicationRegistration" , "ReqGetCounterTicket.ApplicationRegistration"},
                                     {"DevReqExtGetCounterTicket.DeviceInformation"       , "ReqGetCounterTicket.DeviceInformation"},
                                     {"DevReqExtGetCounterTicket.User"                    , "ReqGetCounterTicket.User"},
                                     {"DevReqExtGetCounterTicket.ReqestCounterInfo"       , "ReqGetCounterTicket.ReqestCounterInfo"}
            };

            //送信レスポンスパラメータ
            ResParameterTable = new string[,]
            {
                                     {"DevResExtGetCounterTicket.Result"                  , "ResGetCounterTicket.Result"},
                                     {"DevResExtGetCounterTicket.User"                    , "ResGetCounterTicket.User"},
                                     {"DevResExtGetCounterTicket.CounterTicket"           , "ResGetCounterTicket.CounterTicket"}
        };
        }

        /// <summary>
        /// SDKライブラリのレスポンスを変換し、返却する。
        /// </summary>
        /// <param name="input">Sdkライブラリのレスポンス</param>
        /// <returns>変換後のメッセージ</returns>
        public MessageAuth1_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket ToResMessage(SequenceAuthLibrary.IF.ResGetCounterTicketNS.ResGetCounterTicket input)
        {
            // A new target is created on every call, so two results never share an instance even
            // though the same converter object is reused.
            MessageAuth1_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket returnValue = new MessageAuth1_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
            CopyValue copy = new CopyValue();

            // True because the input here is the SDK response. The response table has three rows,
            // pairing Result, User and CounterTicket on the two sides.
            copy.CopyTo(true, this.ResParameterTable, input, returnValue);

            return returnValue;
        }

        /// <summary>
        /// SDKライブラリのリクエストに変換し返す
        /// </summary>
        /// <param name="input">変換前メッセージ</param>
        /// <returns>SDKライブラリのリクエスト引数</returns>
        public SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket ToReqSdkIF(MessageAuth1_0Library.IF.DevReqExtGetCounterTicketNS.DevReqExtGetCounterTicket input)
        {
            // Request direction: the device-side message is the input, and a new SDK request
            // object receives the values.
            SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket returnValue = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket();
            // パラメータ引渡
            CopyValue copy = new CopyValue();
            // False because the input is the device-side object. The request table has four rows,
            // covering ApplicationRegistration, DeviceInformation, User and ReqestCounterInfo.
            copy.CopyTo(false, this.ReqParameterTable, input, returnValue);

            //リターン
            return returnValue;
        }

        #region メンバ変数
        /// <summary>
        /// MFP(リクエスト)→SDKライブラリ(リクエスト)設定値テーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// SDKライブラリ(レスポンス)→MFP(レスポンス)設定値テーブル
        /// </summary>
        private string[,] ResParameterTable;
        #endregion メンバ変数
    }
}
