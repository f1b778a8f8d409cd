/*
 * Event argument types for requests that arrive from a device, with one class per message kind.
 * Each class pairs the sender's IP address with the parsed request model and the response model of
 * the matching pair from the IF namespaces imported above. The members are plain public fields
 * with no initializers, so each one is null until something assigns it.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library
{
    // デバイスからのユーザ認証要求
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// The device's address is kept as text, and nothing here checks its format.
        /// </summary>
        public string IPAddress;
        public DevReqExtAuthenticate Request;
        /// <summary>
        /// Starts null, because this class never builds a default reply.
        /// </summary>
        public DevResExtAuthenticate Response;
    }

    // デバイスからの制御データ要求
    public class DevExtGetControlDataEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetControlData Request;
        /// <summary>
        /// The request and the response come from the GetControlData pair. The two type names must
        /// stay in step if either one is renamed.
        /// </summary>
        public DevResExtGetControlData Response;
    }

    // デバイスからのデータ要求
    public class DevExtGetDataEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetData Request;
        /// <summary>
        /// Paired with DevReqExtGetData. Like the other Response fields, it has no default.
        /// </summary>
        public DevResExtGetData Response;
    }

    // デバイスからの画面要求
    public class DevExtGetScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetScreen Request;
        /// <summary>
        /// The screen reply. It starts null like every field in these classes.
        /// </summary>
        public DevResExtGetScreen Response;
    }

    // デバイスからの接続通知
    public class DevExtConfirmConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtConfirmConnect Request;
        /// <summary>
        /// The confirm-connect reply. The request side identifies the device by its node and device
        /// ID.
        /// </summary>
        public DevResExtConfirmConnect Response;
    }

    // デバイスからの機能制限情報取得要求
    public class DevExtGetFunctionLimitationEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetFunctionLimitation Request;
        /// <summary>
        /// The reply that carries the function limitation for the user named in the request.
        /// </summary>
        public DevResExtGetFunctionLimitation Response;
    }

    // デバイスからのカウンタチケット取得要求
    public class DevExtGetCounterTicketEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetCounterTicket Request;
        /// <summary>
        /// The counter-ticket reply for the user and counter limits given in the request.
        /// </summary>
        public DevResExtGetCounterTicket Response;
    }

    // デバイスからのカウンタチケット返却要求
    public class DevExtReturnCounterTicketEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtReturnCounterTicket Request;
        /// <summary>
        /// The reply to a ticket return. The request carries the rental limitations being returned.
        /// </summary>
        public DevResExtReturnCounterTicket Response;
    }

    // デバイスからのカウンタ通知要求
    public class DevExtNotifyCounterEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtNotifyCounter Request;
        /// <summary>
        /// The reply to a counter notification. The request carries the full counter snapshot.
        /// </summary>
        public DevResExtNotifyCounter Response;
    }
}
