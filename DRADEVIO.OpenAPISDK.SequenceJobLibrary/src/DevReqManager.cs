using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// Base for the per-version receivers. A subclass forwards the device's job-log notices to
    /// EventNotifyJobLogStatus and reports the function version it was set up with.
    /// </summary>
    internal abstract class DevReqManager
    {
        /// <summary>
        /// This stays null until the MFPLogInfo setter is called. Subclasses hand it to the trace
        /// calls as it stands.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        public DevReqManager()
        {
        }

        /// <summary>
        /// Abstract method for Start Receive event control in each SDK API (Message Job/Message Job3.3).
        /// </summary>
        public abstract void StartReceiveEventControl();

        /// <summary>
        /// Abstract method for Start Receive event control in each SDK API (Message Job/Message Job3.3).
        /// </summary>
        /// <param name="isCreateCache"> Flag for create cache. </param>
        public abstract void StartReceiveEventControl(bool isCreateCache);

        /// <summary>
        /// Abstract method for Stop Receive event control in each SDK API (Message Job/Message Job3.3).
        /// </summary>
        public abstract void StopReceiveEventControl();

        /// <summary>
        /// Abstract Property for FunctionVersion in each SDK API (Message Job/Message Job3.3).
        /// </summary>
        public abstract FunctionVersion FunctionVersion
        { get; }

        /// <summary>
        /// Event receiving from ControlCard
        /// </summary>
        public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus;

        /// <summary>
        /// Create cache
        /// </summary>
        public static void CreateCache()
        {
            // The report gets a DeviceInformation object before the round trip, so that the XML
            // pass also covers that nested type.
            RptNotifyJobLogStatus report = new RptNotifyJobLogStatus();
            report.DeviceInformation = new DeviceInformation();

            // Serialize
            string xml = report.XmlSerialize();
            // Deserialize
            report.XmlDeserialize(xml);
        }

        /// <summary>
        /// NatifyJobLogStatus for the event raising processing from other classes
        /// </summary>
        /// <param name="sender"> object sender </param>
        /// <param name="e"> NotifyJobLogStatusEventArgs </param>
        protected void OnEventNotifyJobLogStatus(Object sender , NotifyJobLogStatusEventArgs e)
        {
            //Call NatifyJobLogStatus
            NotifyJobLogStatusEventHandler handler = EventNotifyJobLogStatus;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Set log
        /// </summary>
        public MFPLogInfo MFPLogInfo 
        { 
            set { m_MFPLogInfo = value; } 
        }
    }
}
