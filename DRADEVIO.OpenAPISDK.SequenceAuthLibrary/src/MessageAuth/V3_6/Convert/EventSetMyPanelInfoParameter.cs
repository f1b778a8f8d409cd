/*
 * Converts my-panel-info setting messages between the MessageAuth 3.6 message types and the SDK
 * interface types. Each static method builds a table of source and target member paths and passes
 * it, with both objects, to CopyValue.CopyTo, which does the actual copying. The private
 * constructor keeps the class from being instantiated, so it is used only through these two
 * methods.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// 登録情報制御通知インタフェースサンプルベースのSDKのI/Fインタフェースに変換するクラスです。
    /// </summary>
    /// <remarks>【Server】</remarks>
    class EventSetMyPanelInfoParameter
    {
        /// <summary>
        /// EventSetMyPanelInfoParameterクラスのインスタンスを初期化しません。
        /// </summary>
        private EventSetMyPanelInfoParameter()
        {
        }

        /// <summary>
        /// SDKのFacadeのMS・登録情報設定通知から、サンプルベースのMS・登録情報設定通知へ変換します。
        /// </summary>
        /// <param name="input">SDKのFacadeのMS・登録情報設定通知クラス。</param>
        /// <returns>変換したサンプルベースのMS・登録情報設定通知。</returns>
        public static ReqSetMyPanelInfo ToReqSdkIF(DevReqExtSetMyPanelInfo input)
        {
            // Each row pairs a source path with the target path it is copied to, and five
            // top-level members are mapped in the request direction.
            string[,] paramList = new string[,]
            {
                { "DevReqExtSetMyPanelInfo.ApplicationRegistration", "ReqSetMyPanelInfo.ApplicationRegistration" },
                { "DevReqExtSetMyPanelInfo.DeviceInformation", "ReqSetMyPanelInfo.DeviceInformation" },
                { "DevReqExtSetMyPanelInfo.User", "ReqSetMyPanelInfo.User" },
                { "DevReqExtSetMyPanelInfo.Langcode", "ReqSetMyPanelInfo.Langcode" },
                { "DevReqExtSetMyPanelInfo.MyPanelInfo", "ReqSetMyPanelInfo.MyPanelInfo" }
            };

            // A new target is created on every call and filled in place by CopyTo.
            ReqSetMyPanelInfo target = new ReqSetMyPanelInfo();

            // 文字列のコピー
            (new CopyValue()).CopyTo(false, paramList, input, target);

            return target;
        }

        /// <summary>
        /// サンプルベースのSDKのI/FインタフェースからSDKのFacadeﾍと変換を行います。
        /// </summary>
        /// <param name="input">サンプルベースのSDKのI/Fインタフェースクラス。</param>
        /// <returns>変換したSDKのFacade。</returns>
        public static DevResExtSetMyPanelInfo ToResMessage(ResSetMyPanelInfo input)
        {
            // In the response direction only the Result member is mapped.
            string[,] paramList = new string[,]
            {
                { "DevResExtSetMyPanelInfo.Result", "ResSetMyPanelInfo.Result" }
            };

            // The flag passed to CopyTo is true here but false in ToReqSdkIF, so the two
            // directions run CopyValue with different settings.
            DevResExtSetMyPanelInfo target = new DevResExtSetMyPanelInfo();

            // 文字列のコピー
            (new CopyValue()).CopyTo(true, paramList, input, target);

            // The caller receives a fresh message object that is not shared with the input.
            return target;
        }

    }

}
