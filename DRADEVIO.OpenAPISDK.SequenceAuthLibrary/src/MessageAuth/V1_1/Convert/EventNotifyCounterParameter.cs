/*
 * Converts NotifyCounter messages between the version 1.1 device types and the SDK's request and
 * response types. The constructor fills two name tables held in fields. ToReqSdkIF uses the
 * four-row request table to fill a new ReqNotifyCounter from a device request, and ToResMessage
 * uses the two-row response table to fill a new DevResExtNotifyCounter from an SDK response. Both
 * methods pass their work to CopyValue.CopyTo, so an instance must exist before either runs, and
 * the two may be called in either order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    /// <summary>
    /// EventNotifyCounterのパラメータを変換するクラス。
    /// </summary>
    internal class EventNotifyCounterParameter
    {
        /// <summary>
        /// Each row pairs a DevReqExtNotifyCounter member name with the same-named ReqNotifyCounter
        /// member; a member left out of this table is never named to CopyTo.
        /// </summary>
        private string[,] ReqParameterTable;
        private string[,] ResParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCounterParameter()
        {
            string[,] tmpReqTable = { { "DevReqExtNotifyCounter.ApplicationRegistration", "ReqNotifyCounter.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevReqExtNotifyCounter.DeviceInformation", "ReqNotifyCounter.DeviceInformation" }, //デバイス情報
                                      { "DevReqExtNotifyCounter.User", "ReqNotifyCounter.User" }, //ユーザー情報
                                      { "DevReqExtNotifyCounter.Counter", "ReqNotifyCounter.Counter" }, //カウンター情報
                                    };

                  ReqParameterTable = tmpReqTable;


            // Only Result and User are listed, and the left column names the target type
            // DevResExtNotifyCounter. This matches the true flag that ToResMessage passes, whereas
            // ToReqSdkIF passes false with its source type on the left.
            string[,] tmpResTable = { { "DevResExtNotifyCounter.Result", "ResNotifyCounter.Result" }, //結果
                                      { "DevResExtNotifyCounter.User", "ResNotifyCounter.User" }, //ユーザー
                                    };
                  ResParameterTable = tmpResTable;
        }

        /// <summary>
        /// Send Q用 IFから、レスポンス電文 IFへの変換
        /// </summary>
        /// <param name="input">Send Q用レスポンス</param>
        /// <returns>レスポンス I/F</returns>
        public DevResExtNotifyCounter ToResMessage(ResNotifyCounter input)
        {
            var api = new DevResExtNotifyCounter();

            //パラメータ変換の実行
            new CopyValue().CopyTo(true, ResParameterTable, input, api);

            return api;
        }

        /// <summary>
        /// リクエスト電文 IF から、SendQ用リクエスト I/Fへの変換
        /// </summary>
        /// <param name="input">リクエスト I/F</param>
        /// <returns>Send Q用リクエスト  I/F</returns>
        public ReqNotifyCounter ToReqSdkIF(DevReqExtNotifyCounter input)
        {
            var sdkIf = new ReqNotifyCounter();

            //パラメータ変換の実行
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkIf);

            return sdkIf;
        }
    }
}
