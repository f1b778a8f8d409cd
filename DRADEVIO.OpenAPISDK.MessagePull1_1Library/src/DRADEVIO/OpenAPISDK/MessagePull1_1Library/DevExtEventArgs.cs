/*
 * Declares a handler delegate and an EventArgs class for each kind of message the device sends,
 * and every args class carries the sender's IP address alongside the message. Request-style
 * classes have both Request and Response fields, so a handler reads Request and can place its
 * answer in Response. Disconnect and JobStatus carry only a Report and offer no way to answer. All
 * members are public fields rather than properties, so handlers assign them directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    // 機器からの要求・通知イベントの引数とハンドラ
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

    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// IPAddress is a plain string, and nothing here checks its format.
        /// </summary>
        public string IPAddress;
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        /// <summary>
        /// Response is not initialized here, so it is null until a handler assigns it.
        /// </summary>
        public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
    }

    public class DevExtGetControlDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetControlDataNS.DevReqExtGetControlData Request;
        public IF.DevResExtGetControlDataNS.DevResExtGetControlData Response;
    }

    public class DevExtGetDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetDataNS.DevReqExtGetData Request;
        public IF.DevResExtGetDataNS.DevResExtGetData Response;
    }

    public class DevExtGetScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;
        public IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
    }

    public class DevExtConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
    }

    public class DevExtDisconnectEventArgs : EventArgs
    {
        public string IPAddress;
        /// <summary>
        /// Report takes the place of Request and Response: there is no Response field, so a handler
        /// cannot reply to a disconnect.
        /// </summary>
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
    }

    public class DevExtGetApplicationConfigurationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration Request;
        public IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration Response;
    }

    public class DevExtJobStatusEventArgs : EventArgs
    {
        public string IPAddress;
        /// <summary>
        /// A job-status notice is also report-only, with no Response field to fill.
        /// </summary>
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
    }

    public class DevExtDeleteObjectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject Request;
        public IF.DevResExtDeleteObjectNS.DevResExtDeleteObject Response;
    }

    public class DevExtSetPrintLimitationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation Request;
        public IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation Response;
    }

    public class DevExtStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request;
        public IF.DevResExtStartJobNS.DevResExtStartJob Response;
    }
}
