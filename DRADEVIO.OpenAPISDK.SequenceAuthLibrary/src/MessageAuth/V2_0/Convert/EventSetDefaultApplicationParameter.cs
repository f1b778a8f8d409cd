/*
 * Converts parameter objects between the 2.0 message library types and the SDK interface types,
 * through five static classes with private constructors. Each method builds a two-column table of
 * dotted property paths, creates an empty target object, passes a flag, the table, the input and
 * the target to CopyValue.CopyTo, and returns the target. In this file column 0 always holds the
 * message-side path and column 1 the SDK-side path, whichever way the data flows. The flag is true
 * when a message object is built and false when an SDK object is built. No state is shared, since
 * each call makes its own table and target.
 */
using System;
using System.Collections.Generic;
using SdkIf = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using Sdk = DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using Msg = DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// Event処理に関するSDK⇔Message間変換
    /// </summary>
    class EventSetDefaultApplicationParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated with new; its converters are static and are
        /// called on the type.
        /// </summary>
        private EventSetDefaultApplicationParameter()
        {
        }

        /// <summary>
        /// SdkIFにデフォルトアプリケーション更新要求パラメータを埋めます。
        /// </summary>
        /// <param name="input">デフォルトアプリケーション更新要求</param>
        /// <returns>SdkIFにデフォルトアプリケーション要求パラメータ</returns>
        static public SdkIf.ReqSetDefaultApplicationNS.ReqSetDefaultApplication ToReqSdkIF(Msg.DevReqExtSetDefaultApplicationNS.DevReqExtSetDefaultApplication input)
        {
            // Six rows of message path and SDK path. The declared size [6, 2] must match the
            // initializer, so adding or removing a pair means changing the 6 as well, or the code
            // does not compile. The paths are plain strings, so the compiler does not check them
            // against the properties, and a renamed property must be edited here by hand.
            string[,] DataMap = new string[6, 2]{
                {"DevReqExtSetDefaultApplication.ApplicationRegistration", 
                    "ReqSetDefaultApplication.ApplicationRegistration"},
                {"DevReqExtSetDefaultApplication.DeviceInformation", 
                    "ReqSetDefaultApplication.DeviceInformation"},
                {"DevReqExtSetDefaultApplication.User", 
                    "ReqSetDefaultApplication.User"},
                {"DevReqExtSetDefaultApplication.DefaultApplicationInfo", 
                    "ReqSetDefaultApplication.DefaultApplicationInfo"},
                {"DevReqExtSetDefaultApplication.Track", 
                    "ReqSetDefaultApplication.Track"},
                {"DevReqExtSetDefaultApplication.Langcode",
                    "ReqSetDefaultApplication.Langcode"}
            };

            // A new SDK request is created on each call, so each call returns its own top-level
            // object.
            SdkIf.ReqSetDefaultApplicationNS.ReqSetDefaultApplication ret = new SdkIf.ReqSetDefaultApplicationNS.ReqSetDefaultApplication();
            // False because the SDK object is the destination: row 0 pairs
            // DevReqExtSetDefaultApplication.ApplicationRegistration with
            // ReqSetDefaultApplication.ApplicationRegistration, and ret is passed as the target.
            // Only the six listed paths are named to CopyTo.
            new CopyValue().CopyTo(false, DataMap, input, ret);
            return ret;

        }

        /// <summary>
        /// Messageクラスにデフォルトアプリケーション更新応答パラメータを埋めます。
        /// </summary>
        /// <param name="input">デフォルトアプリケーション更新応答</param>
        /// <returns>Messageクラスにデフォルトアプリケーション更新応答パラメータ</returns>
        static public Msg.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication ToResMessage(SdkIf.ResSetDefaultApplicationNS.ResSetDefaultApplication input)
        {

            // Two rows, still with the message path first and the SDK path second, even though
            // data now flows from the SDK object to the message object.
            string[,] DataMap = new string[2, 2]{
                {"DevResExtSetDefaultApplication.Result", 
                    "ResSetDefaultApplication.Result"},
                {"DevResExtSetDefaultApplication.Message", 
                    "ResSetDefaultApplication.Message"}
            };

            Msg.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication ret = new Msg.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
            // True here because ret is a message object. Compared with ToReqSdkIF, only the flag
            // and the argument types change, while the table keeps message paths in column 0.
            new CopyValue().CopyTo(true, DataMap, input, ret);
            return ret;

        }
    }

    /// <summary>
    /// Event処理に関するSDK⇔Message間変換
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        private EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// SdkIFに画面非表示レポートパラメータを埋めます。
        /// </summary>
        /// <param name="input">画面非表示レポート</param>
        /// <returns>SdkIFに画面非表示レポート要求パラメータ</returns>
        static public SdkIf.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToReqSdkIF(Msg.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows. This report class has only the message-to-SDK converter, so there is no
            // reverse table.
            string[,] DataMap = new string[4, 2]{
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", 
                    "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", 
                    "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", 
                    "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", 
                    "RptNotifyCloseScreen.CloseInfo"}
            };

            SdkIf.RptNotifyCloseScreenNS.RptNotifyCloseScreen ret = new SdkIf.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // False because ret, the SDK report object, receives the four listed paths.
            new CopyValue().CopyTo(false, DataMap, input, ret);
            return ret;

        }
    }

    /// <summary>
    /// Event処理に関するSDK⇔Message間変換
    /// </summary>
    class ClearUserPropertiesParameter
    {
        private ClearUserPropertiesParameter()
        {
        }

        /// <summary>
        /// Messageクラスに認証情報変更パラメータを埋めます。
        /// </summary>
        /// <param name="input">認証情報変更要求</param>
        /// <returns>Messageクラスに認証情報変更パラメータ</returns>
        static public Msg.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ToReqMessage(SdkIf.ReqClearUserPropertiesNS.ReqClearUserProperties input)
        {
            // Three rows, for User, ClearAllProperties and BoxProcessing. This class provides only
            // the SDK-to-message direction.
            string[,] DataMap = new string[3, 2]{
                {"AppReqExtClearUserProperties.User",
                    "ReqClearUserProperties.User"},
                {"AppReqExtClearUserProperties.ClearAllProperties",
                    "ReqClearUserProperties.ClearAllProperties"},
                {"AppReqExtClearUserProperties.BoxProcessing",
                    "ReqClearUserProperties.BoxProcessing"}
            };

            Msg.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ret = new Msg.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties();
            // True because ret is the message object being filled from the SDK request.
            new CopyValue().CopyTo(true, DataMap, input, ret);
            return ret;
        }
    }
    /// <summary>
    /// Event処理に関するSDK⇔Message間変換
    /// </summary>
    class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// Messageクラスに画面変更パラメータを埋めます。
        /// </summary>
        /// <param name="input">画面変更要求</param>
        /// <returns>Messageクラスに画面変更パラメータ</returns>
        static public Msg.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SdkIf.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Three rows, message path first. As with ClearUserPropertiesParameter, only the
            // SDK-to-message direction is provided.
            string[,] DataMap = new string[3, 2]{
                {"AppReqExtChangeScreen.ApplicationRegistration",
                    "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen",
                    "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo",
                    "ReqChangeScreen.OptionalMessageInfo"}
            };

            Msg.AppReqExtChangeScreenNS.AppReqExtChangeScreen ret = new Msg.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // True because the message object ret is the destination.
            new CopyValue().CopyTo(true, DataMap, input, ret);
            return ret;
        }
    }
    /// <summary>
    /// Event処理に関するSDK⇔Message間変換
    /// </summary>
    class ChangeAuthenticationSettingParameter
    {
        private ChangeAuthenticationSettingParameter()
        {
        }

        /// <summary>
        /// SdkIFに認証設定変更要求パラメータを埋めます。
        /// </summary>
        /// <param name="input">認証設定変更要求</param>
        /// <returns>Sdkに認証設定変更要求パラメータ</returns>
        static public SdkIf.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting ToReqSdkIF(Msg.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input)
        {
            // One row, identical to the table in ToReqMessage below. The two methods differ only
            // in the flag and in which type is built.
            string[,] DataMap = new string[1, 2]{
                {"AppReqExtChangeAuthenticationSetting.AuthenticationInformation",
                    "ReqChangeAuthenticationSetting.AuthenticationInformation"}
            };

            SdkIf.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting ret = new SdkIf.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting();
            // False: the SDK request ret receives AuthenticationInformation from the message
            // request.
            new CopyValue().CopyTo(false, DataMap, input, ret);
            return ret;

        }

        /// <summary>
        /// Messageクラスに認証設定変更要求パラメータを埋めます。
        /// </summary>
        /// <param name="input">認証設定変更要求</param>
        /// <returns>Messageクラスに認証設定変更要求パラメータ</returns>
        static public Msg.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting ToReqMessage(SdkIf.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting input)
        {
            // Same single row as in ToReqSdkIF. If the path changes, both tables must be changed
            // together, or the two directions will name different properties.
            string[,] DataMap = new string[1, 2]{
                {"AppReqExtChangeAuthenticationSetting.AuthenticationInformation",
                    "ReqChangeAuthenticationSetting.AuthenticationInformation"}
            };

            Msg.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting ret = new Msg.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting();
            // True, so the message request ret is the destination and the SDK request is the
            // source.
            new CopyValue().CopyTo(true, DataMap, input, ret);
            return ret;

        }
    }
}
