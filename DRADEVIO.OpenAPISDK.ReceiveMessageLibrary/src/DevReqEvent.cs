#region Export
#region Imports

using System;
#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// It has a request message from Devices.
    /// </summary>
    public delegate void DevReqMessageEventHandler(Object sender, DevRequestEventArgs e);

    /// <summary>
    /// Arguments : It has a request message and request attachment from Devices.
    /// </summary>
    public class DevRequestEventArgs : EventArgs
    {
        /// <summary>
        /// IP Address
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Request
        /// </summary>
        public OpenAPIMessage Request;

        /// <summary>
        /// Response
        /// </summary>
        public OpenAPIMessage Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public DevRequestEventArgs(): base()
        {
            // Both messages start empty so a handler can set Response fields without creating it.
            Request = new OpenAPIMessage();
            Response = new OpenAPIMessage();
        }
    }

    /// <summary>
    /// A report Message has come from devices
    /// </summary>
    public delegate void DevRptMessageEventHandler(Object sender, DevReportEventArgs e);

    /// <summary>
    /// Arguments : A report Message has come from devices
    /// </summary>
    /// Callback message sent from the device.
    public class DevReportEventArgs : EventArgs
    {
        /// <summary>
        /// IP Address
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Report
        /// </summary>
        public OpenAPIMessage Report;

        /// <summary>
        /// Constructor
        /// </summary>
        public DevReportEventArgs(): base()
        {
            // Report is created here so the caller can assign Report.Message directly.
            Report = new OpenAPIMessage();
        }
    }

} //end of namespace
#endregion
