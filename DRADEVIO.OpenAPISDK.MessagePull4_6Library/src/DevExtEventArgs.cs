/*
 * Declares the event plumbing for device messages: one delegate per message kind and one
 * event-args class for each. Request-style messages use a generic base that carries the sender's
 * IP address, the parsed request and a Response slot for the handler to fill. Report-style
 * messages use a base with only the IP address and the report. The named subclasses add nothing
 * and exist so each delegate signature names one concrete type.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library
{
    /// <summary>
    /// Each delegate takes exactly its matching named args class, so a handler written for one
    /// message cannot be attached to another's event.
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    /// <summary>
    /// Disconnect, JobStatus and NotifyCloseScreen are the three delegates whose args derive from
    /// the report base, so they carry no Response.
    /// </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    public delegate void DeleteObjectEventHandler(object sender, DevExtDeleteObjectEventArgs e);
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
    public delegate void NotifyCustomDataEventHandler(object sender, DevExtNotifyCustomDataEventArgs e);
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);

    /// <summary>
    /// デバイスからの要求と、アプリケーションが返す応答
    /// </summary>
    public class DevExtRequestEventArgs<TRequest, TResponse> : EventArgs
    {
        /// <summary>
        /// These are public fields, not properties, and all start null. IPAddress is kept as given,
        /// with no parsing or validation.
        /// </summary>
        public string IPAddress;
        public TRequest Request;
        /// <summary>
        /// Response starts null. When several handlers are attached, the multicast delegate passes
        /// them the same args object, so each handler sees the Response left by the one before, and
        /// the last assignment is what remains.
        /// </summary>
        public TResponse Response;
    }

    /// <summary>
    /// デバイスからの通知（応答なし）
    /// </summary>
    public class DevExtReportEventArgs<TReport> : EventArgs
    {
        /// <summary>
        /// There is no response slot here, so a handler can only read the report; anything it
        /// changes on the args is not returned through this type.
        /// </summary>
        public string IPAddress;
        public TReport Report;
    }

    /// <summary>
    /// Each pair of type arguments fixes which request and reply types belong together, so changing
    /// one here changes what handlers of that event receive and must return.
    /// </summary>
    public class DevExtAuthenticateEventArgs : DevExtRequestEventArgs<DevReqExtAuthenticate, DevResExtAuthenticate> { }
    public class DevExtGetControlDataEventArgs : DevExtRequestEventArgs<DevReqExtGetControlData, DevResExtGetControlData> { }
    public class DevExtGetDataEventArgs : DevExtRequestEventArgs<DevReqExtGetData, DevResExtGetData> { }
    public class DevExtGetScreenEventArgs : DevExtRequestEventArgs<DevReqExtGetScreen, DevResExtGetScreen> { }
    public class DevExtConnectEventArgs : DevExtRequestEventArgs<DevReqExtConnect, DevResExtConnect> { }
    public class DevExtGetApplicationConfigurationEventArgs : DevExtRequestEventArgs<DevReqExtGetApplicationConfiguration, DevResExtGetApplicationConfiguration> { }
    public class DevExtDeleteObjectEventArgs : DevExtRequestEventArgs<DevReqExtDeleteObject, DevResExtDeleteObject> { }
    public class DevExtSetPrintLimitationEventArgs : DevExtRequestEventArgs<DevReqExtSetPrintLimitation, DevResExtSetPrintLimitation> { }
    public class DevExtStartJobEventArgs : DevExtRequestEventArgs<DevReqExtStartJob, DevResExtStartJob> { }
    public class DevExtNotifyCustomDataEventArgs : DevExtRequestEventArgs<DevReqExtNotifyCustomData, DevResExtNotifyCustomData> { }
    public class DevExtNotifyScreenDataEventArgs : DevExtRequestEventArgs<DevReqExtNotifyScreenData, DevResExtNotifyScreenData> { }
    /// <summary>
    /// These three wrap report types only, matching the report base above.
    /// </summary>
    public class DevExtDisconnectEventArgs : DevExtReportEventArgs<DevRptExtDisconnect> { }
    public class DevExtJobStatusEventArgs : DevExtReportEventArgs<DevRptExtJobStatus> { }
    public class DevExtNotifyCloseScreenEventArgs : DevExtReportEventArgs<DevRptExtNotifyCloseScreen> { }
}
