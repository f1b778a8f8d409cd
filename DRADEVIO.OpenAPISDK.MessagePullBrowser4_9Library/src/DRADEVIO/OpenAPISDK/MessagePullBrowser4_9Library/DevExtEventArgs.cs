/*
 * Defines the typed event plumbing for messages from a device: one delegate per message kind, each
 * paired with its own event-args class. Request kinds derive from a two-type base that holds the
 * device address, the incoming request and a response slot. Report kinds derive from a one-type
 * base that holds only the address and the report. Every field is public and writable, so a
 * handler reads the request and can fill in Response on the same object it was given.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    // 機器からの要求・通知イベントのハンドラ
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    /// <summary>
    /// Every delegate has the same (sender, args) shape and differs only in its args class, so a
    /// handler must take the exact derived class listed below.
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// 機器からの要求（Request）とアプリケーションの応答（Response）
    /// </summary>
    public class DevExtRequestEventArgs<TRequest, TResponse> : EventArgs
    {
        /// <summary>
        /// Address of the sending device as a plain string; its format is not checked here.
        /// </summary>
        public string IPAddress;
        public TRequest Request;
        /// <summary>
        /// Holds the default of TResponse until something assigns it; a handler that never sets it
        /// leaves that default in place.
        /// </summary>
        public TResponse Response;
    }

    /// <summary>
    /// 機器からの通知（応答なし）
    /// </summary>
    public class DevExtReportEventArgs<TReport> : EventArgs
    {
        /// <summary>
        /// Reports have no response field, so handlers of these kinds can only read the address and
        /// the report.
        /// </summary>
        public string IPAddress;
        public TReport Report;
    }

    /// <summary>
    /// Each concrete class only fixes the type arguments, which gives every message kind a distinct
    /// non-generic args type for its delegate.
    /// </summary>
    public class DevExtAuthenticateEventArgs : DevExtRequestEventArgs<DevReqExtAuthenticate, DevResExtAuthenticate> { }
    public class DevExtGetDataEventArgs : DevExtRequestEventArgs<DevReqExtGetData, DevResExtGetData> { }
    public class DevExtGetScreenEventArgs : DevExtRequestEventArgs<DevReqExtGetScreen, DevResExtGetScreen> { }
    public class DevExtConnectEventArgs : DevExtRequestEventArgs<DevReqExtConnect, DevResExtConnect> { }
    /// <summary>
    /// Disconnect, job status and notify-close-screen are the only report kinds; every other kind,
    /// including connect, is a request that carries a response slot.
    /// </summary>
    public class DevExtDisconnectEventArgs : DevExtReportEventArgs<DevRptExtDisconnect> { }
    public class DevExtJobStatusEventArgs : DevExtReportEventArgs<DevRptExtJobStatus> { }
    public class DevExtSetPrintLimitationEventArgs : DevExtRequestEventArgs<DevReqExtSetPrintLimitation, DevResExtSetPrintLimitation> { }
    public class DevExtStartJobEventArgs : DevExtRequestEventArgs<DevReqExtStartJob, DevResExtStartJob> { }
    public class DevExtCloseScreenEventArgs : DevExtRequestEventArgs<DevReqExtCloseScreen, DevResExtCloseScreen> { }
    public class DevExtConfirmStartJobEventArgs : DevExtRequestEventArgs<DevReqExtConfirmStartJob, DevResExtConfirmStartJob> { }
    public class DevExtNotifyCloseScreenEventArgs : DevExtReportEventArgs<DevRptExtNotifyCloseScreen> { }
}
