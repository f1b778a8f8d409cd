/*
 * Event argument and delegate types for messages arriving from a device, each tagged with the
 * sender's IP address. Two generic bases split them. Request events carry a Request and a Response
 * slot for the handler to fill, while report events carry only the Report. Each concrete subclass
 * closes a base over one message type or pair, and each has a matching delegate that takes the
 * sender and those arguments.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull2_5Library
{
    // 機器からの要求：Request に Response で答える
    public class DevExtEventArgs<TReq, TRes> : EventArgs
    {
        /// <summary>
        /// These are public fields, not properties. IPAddress is a plain string with no format
        /// check here.
        /// </summary>
        public string IPAddress;
        public TReq Request;
        /// <summary>
        /// The args object is a reference handed to the handler, so a Response assigned by the
        /// handler is visible to the code that raised the event once the call returns. If no
        /// handler sets it, it stays default(TRes), which is null for class types.
        /// </summary>
        public TRes Response;
    }

    // 機器からの通知：応答は返さない
    public class DevExtReportEventArgs<TRpt> : EventArgs
    {
        public string IPAddress;
        public TRpt Report;
    }

    /// <summary>
    /// The IF names resolve inside this library's own IF namespace. Each pair binds one args
    /// subclass to a delegate with the standard (object sender, args) signature, so an event can be
    /// declared, for example, as event AuthenticateEventHandler Authenticate.
    /// </summary>
    public class DevExtAuthenticateEventArgs : DevExtEventArgs<IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate, IF.DevResExtAuthenticateNS.DevResExtAuthenticate> { }
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    public class DevExtGetControlDataEventArgs : DevExtEventArgs<IF.DevReqExtGetControlDataNS.DevReqExtGetControlData, IF.DevResExtGetControlDataNS.DevResExtGetControlData> { }
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    public class DevExtGetDataEventArgs : DevExtEventArgs<IF.DevReqExtGetDataNS.DevReqExtGetData, IF.DevResExtGetDataNS.DevResExtGetData> { }
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    public class DevExtGetScreenEventArgs : DevExtEventArgs<IF.DevReqExtGetScreenNS.DevReqExtGetScreen, IF.DevResExtGetScreenNS.DevResExtGetScreen> { }
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    public class DevExtConnectEventArgs : DevExtEventArgs<IF.DevReqExtConnectNS.DevReqExtConnect, IF.DevResExtConnectNS.DevResExtConnect> { }
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// Disconnect, JobStatus and NotifyCloseScreen derive from the report base, so their handlers
    /// have no Response field to set. All the other pairs are request/response.
    /// </summary>
    public class DevExtDisconnectEventArgs : DevExtReportEventArgs<IF.DevRptExtDisconnectNS.DevRptExtDisconnect> { }
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    public class DevExtGetApplicationConfigurationEventArgs : DevExtEventArgs<IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration, IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration> { }
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);

    public class DevExtJobStatusEventArgs : DevExtReportEventArgs<IF.DevRptExtJobStatusNS.DevRptExtJobStatus> { }
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    public class DevExtDeleteObjectEventArgs : DevExtEventArgs<IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject, IF.DevResExtDeleteObjectNS.DevResExtDeleteObject> { }
    public delegate void DeleteObjectEventHandler(object sender, DevExtDeleteObjectEventArgs e);

    public class DevExtSetPrintLimitationEventArgs : DevExtEventArgs<IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation, IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation> { }
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);

    public class DevExtStartJobEventArgs : DevExtEventArgs<IF.DevReqExtStartJobNS.DevReqExtStartJob, IF.DevResExtStartJobNS.DevResExtStartJob> { }
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);

    public class DevExtNotifyCloseScreenEventArgs : DevExtReportEventArgs<IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen> { }
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    public class DevExtNotifyCustomDataEventArgs : DevExtEventArgs<IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData, IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData> { }
    public delegate void NotifyCustomDataEventHandler(object sender, DevExtNotifyCustomDataEventArgs e);

    public class DevExtNotifyScreenDataEventArgs : DevExtEventArgs<IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData, IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData> { }
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);
}
