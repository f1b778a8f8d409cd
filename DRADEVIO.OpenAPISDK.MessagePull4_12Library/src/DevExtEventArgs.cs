/*
 * Defines the delegates and event arguments through which device requests and reports reach
 * handlers. Requests use DevExtRequestEventArgs, which pairs the incoming message with a Response
 * slot; reports use DevExtReportEventArgs, which holds only the incoming Report. Each concrete
 * args class closes the generic over one message pair or report type, and each delegate takes
 * exactly one such class, so a handler is tied at compile time to one kind of message.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library
{
    // 機器からの要求・通知イベントのハンドラ
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    public delegate void DeleteObjectEventHandler(object sender, DevExtDeleteObjectEventArgs e);
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
    public delegate void NotifyCustomDataEventHandler(object sender, DevExtNotifyCustomDataEventArgs e);
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);

    /// <summary>機器からの要求（応答を返す）のイベント引数</summary>
    public class DevExtRequestEventArgs<TReq, TRes> : EventArgs
    {
        /// <summary>
        /// A plain string field; it is not parsed or checked as an address here.
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Request and Response are public writable fields; every handler on one multicast delegate
        /// receives the same args object, so a later handler sees, and can overwrite, a Response
        /// set by an earlier one.
        /// </summary>
        public TReq Request;
        /// <summary>
        /// No constructor sets it, so Response is null until something assigns it.
        /// </summary>
        public TRes Response;
    }

    /// <summary>機器からの通知（応答なし）のイベント引数</summary>
    public class DevExtReportEventArgs<TRpt> : EventArgs
    {
        public string IPAddress;
        /// <summary>
        /// Report is the only payload, so a report handler has no field in which to answer.
        /// </summary>
        public TRpt Report;
    }

    /// <summary>
    /// These classes add no members; they fix the type arguments so each delegate above can name
    /// one concrete args type.
    /// </summary>
    public class DevExtAuthenticateEventArgs : DevExtRequestEventArgs<DevReqExtAuthenticate, DevResExtAuthenticate> { }
    public class DevExtGetControlDataEventArgs : DevExtRequestEventArgs<DevReqExtGetControlData, DevResExtGetControlData> { }
    public class DevExtGetDataEventArgs : DevExtRequestEventArgs<DevReqExtGetData, DevResExtGetData> { }
    public class DevExtGetScreenEventArgs : DevExtRequestEventArgs<DevReqExtGetScreen, DevResExtGetScreen> { }
    public class DevExtConnectEventArgs : DevExtRequestEventArgs<DevReqExtConnect, DevResExtConnect> { }
    /// <summary>
    /// Disconnect uses the report form, so its handler gets a DevRptExtDisconnect and nothing to
    /// fill in.
    /// </summary>
    public class DevExtDisconnectEventArgs : DevExtReportEventArgs<DevRptExtDisconnect> { }
    public class DevExtGetApplicationConfigurationEventArgs : DevExtRequestEventArgs<DevReqExtGetApplicationConfiguration, DevResExtGetApplicationConfiguration> { }
    public class DevExtJobStatusEventArgs : DevExtReportEventArgs<DevRptExtJobStatus> { }
    public class DevExtDeleteObjectEventArgs : DevExtRequestEventArgs<DevReqExtDeleteObject, DevResExtDeleteObject> { }
    public class DevExtSetPrintLimitationEventArgs : DevExtRequestEventArgs<DevReqExtSetPrintLimitation, DevResExtSetPrintLimitation> { }
    public class DevExtStartJobEventArgs : DevExtRequestEventArgs<DevReqExtStartJob, DevResExtStartJob> { }
    /// <summary>
    /// NotifyCustomData is a request despite its name and is answered through
    /// DevResExtNotifyCustomData.
    /// </summary>
    public class DevExtNotifyCustomDataEventArgs : DevExtRequestEventArgs<DevReqExtNotifyCustomData, DevResExtNotifyCustomData> { }
    /// <summary>
    /// NotifyCloseScreen, unlike the other Notify messages, is a report with no response.
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : DevExtReportEventArgs<DevRptExtNotifyCloseScreen> { }
    public class DevExtNotifyScreenDataEventArgs : DevExtRequestEventArgs<DevReqExtNotifyScreenData, DevResExtNotifyScreenData> { }
}
