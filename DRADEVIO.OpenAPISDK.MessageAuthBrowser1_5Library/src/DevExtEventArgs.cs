/*
 * Event argument classes, one for each kind of call a device makes, each pairing the device's IP
 * address with the request message it sent and a slot for the response message. All members are
 * public fields, not properties, so the code that raises an event and the code that handles it
 * read and assign them directly. The close-screen notice is the one exception: it carries a report
 * and has no response field. Every type comes from the 1_5 IF namespaces, so these args never hold
 * the same-named 1_1 message classes.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library
{
    // デバイスからのユーザ認証要求
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// Plain string with no parsing or format check here.
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// The device's request, typed to match this event.
        /// </summary>
        public DevReqExtAuthenticate Request;
        /// <summary>
        /// No initializer, so like every reference field it is null until something assigns a
        /// DevResExtAuthenticate to it.
        /// </summary>
        public DevResExtAuthenticate Response;
    }

    // デバイスからの制御データ要求
    public class DevExtGetControlDataEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetControlData Request;
        /// <summary>
        /// Typed as DevResExtGetControlData, so only a response of that class fits here.
        /// </summary>
        public DevResExtGetControlData Response;
    }

    // デバイスからのデータ要求
    public class DevExtGetDataEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetData Request;
        /// <summary>
        /// Starts null like the other response fields and is typed to DevResExtGetData only.
        /// </summary>
        public DevResExtGetData Response;
    }

    // デバイスからの画面要求
    public class DevExtGetScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetScreen Request;
        /// <summary>
        /// Holds a DevResExtGetScreen, the screen response paired with DevReqExtGetScreen above.
        /// </summary>
        public DevResExtGetScreen Response;
    }

    // デバイスからの接続通知
    public class DevExtConfirmConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtConfirmConnect Request;
        /// <summary>
        /// Response slot for the connect confirmation, null until assigned.
        /// </summary>
        public DevResExtConfirmConnect Response;
    }

    // デバイスからの機能制限情報取得要求
    public class DevExtGetFunctionLimitationEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetFunctionLimitation Request;
        /// <summary>
        /// Response slot typed to DevResExtGetFunctionLimitation.
        /// </summary>
        public DevResExtGetFunctionLimitation Response;
    }

    // デバイスからのカウンタチケット取得要求
    public class DevExtGetCounterTicketEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetCounterTicket Request;
        /// <summary>
        /// Response slot for issuing a counter ticket, separate from the return-ticket pair below.
        /// </summary>
        public DevResExtGetCounterTicket Response;
    }

    // デバイスからのカウンタチケット返却要求
    public class DevExtReturnCounterTicketEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtReturnCounterTicket Request;
        /// <summary>
        /// Response slot for returning a counter ticket, typed to DevResExtReturnCounterTicket.
        /// </summary>
        public DevResExtReturnCounterTicket Response;
    }

    // デバイスからのカウンタ通知要求
    public class DevExtNotifyCounterEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtNotifyCounter Request;
        /// <summary>
        /// Response slot typed to DevResExtNotifyCounter from the 1_5 library.
        /// </summary>
        public DevResExtNotifyCounter Response;
    }

    // デバイスからのOpenAPIデフォルトアプリ設定要求
    public class DevExtSetDefaultApplicationEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtSetDefaultApplication Request;
        /// <summary>
        /// Response slot for the default application setting, null until assigned.
        /// </summary>
        public DevResExtSetDefaultApplication Response;
    }

    // デバイスからのユーザ設定情報取得要求
    public class DevExtGetUserConfigurationEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetUserConfiguration Request;
        /// <summary>
        /// Response slot typed to DevResExtGetUserConfiguration.
        /// </summary>
        public DevResExtGetUserConfiguration Response;
    }

    // デバイスからのマイパネルへの状態通知要求
    public class DevExtSetMyPanelInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtSetMyPanelInfo Request;
        /// <summary>
        /// Response slot typed to DevResExtSetMyPanelInfo.
        /// </summary>
        public DevResExtSetMyPanelInfo Response;
    }

    // デバイスからのログアウト通知要求
    public class DevExtNotifyLogoutEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtNotifyLogout Request;
        /// <summary>
        /// Response slot for the logout notice, null until assigned.
        /// </summary>
        public DevResExtNotifyLogout Response;
    }

    // デバイスからの部門管理マップ取得要求
    public class DevExtGetAccountMapEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetAccountMap Request;
        /// <summary>
        /// Response slot typed to DevResExtGetAccountMap.
        /// </summary>
        public DevResExtGetAccountMap Response;
    }

    // デバイスからの画面終了通知
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        /// <summary>
        /// A report replaces the Request and Response pair, so this class has no field for
        /// returning anything.
        /// </summary>
        public DevRptExtNotifyCloseScreen Report;
    }
}
