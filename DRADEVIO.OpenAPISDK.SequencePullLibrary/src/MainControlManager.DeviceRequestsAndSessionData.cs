using System;
using System.Collections;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Main control of this library
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// Instruct the MFP operation screen to transit the display.
        /// </summary>
        /// <param name="inputData">Specify the display determined by OpenAPI in the argument.</param>
        /// <returns>The result of updating the display</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException">It is not possible to communicate with the MFP due to the process order wrongness or the HW configuration.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.AuthenticationMethodNotSupportedException">An authentication method that is not supported was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ServiceUnavailableException">MFPX returned ServiceUnavailable.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.UnexpectedResponseException">An unexpected response was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.DeviceResponsException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpProtocolErrorException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpCommunicationException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ConnectLostException">Can no longer communicate with MFPX.</exception>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen inputData)
        {
            string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(traceLog, m_MFPLogInfo);
            // The any-device check runs before the initialization check. An instance configured
            // for any device therefore gets this error even if initialization was never done. This
            // method only works against one concrete device address.
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                var ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // m_SequenceManager is null until device communication has been initialized. Calling
            // before that fails here instead of with a null reference further down.
            if (m_SequenceManager == null)
            {
                var ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The input is validated only after the instance state checks, so a null argument on
            // an uninitialized instance reports the initialization error first.
            if (inputData == null)
            {
                var ex = new SDKLibraryArgumentNullException(nameof(inputData));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The request is serialized to the trace only after the null check, so XmlSerialize is
            // never called on null.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Any failure from the device call is converted into an SDK library exception, logged
            // as fatal and rethrown. Callers see only the SDK exception types listed above.
            try
            {
                var result = m_SequenceManager.ChangeScreen(inputData);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e)
            {
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
		}

        /// <summary>
		/// Call up to start polling or stop the hosted application.
        /// </summary>
        /// <param name="inputData">Specify polling start/stop, end application and the temporary hold duration in the argument.</param>
        /// <returns>Result of polling and display application</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException">It is not possible to communicate with the MFP due to the process order wrongness or the HW configuration.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.AuthenticationMethodNotSupportedException">An authentication method that is not supported was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ServiceUnavailableException">MFPX returned ServiceUnavailable.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.UnexpectedResponseException">An unexpected response was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.DeviceResponsException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpProtocolErrorException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpCommunicationException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ConnectLostException">Can no longer communicate with MFPX.</exception>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo StartStopPolling(
        SequencePullLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling inputData)
        {
            string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(traceLog, m_MFPLogInfo);
            // Same order as ChangeScreen: any-device address, then initialization, then argument.
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                var ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            if (m_SequenceManager == null)
            {
                var ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                var ex = new SDKLibraryArgumentNullException(nameof(inputData));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                var result = m_SequenceManager.StartStopPolling(inputData);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e)
            {
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
		}

        /// <summary>
		/// Instructs the MFP operation screen to exit the application.
        /// </summary>
        /// <param name="inputData">Specify the application to close in the argument.</param>
        /// <returns>Result of closing the application</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException">It is not possible to communicate with the MFP due to the process order wrongness or the HW configuration.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.AuthenticationMethodNotSupportedException">An authentication method that is not supported was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ParameterValueErrorException">The specified parameter is invalid.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ServiceUnavailableException">MFPX returned ServiceUnavailable.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.UnexpectedResponseException">An unexpected response was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.DeviceResponsException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpProtocolErrorException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpCommunicationException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ConnectLostException">Can no longer communicate with MFPX.</exception>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(
        SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication inputData)
        {
            string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(traceLog, m_MFPLogInfo);
            // Same order as ChangeScreen: any-device address, then initialization, then argument.
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                var ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            if (m_SequenceManager == null)
            {
                var ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                var ex = new SDKLibraryArgumentNullException(nameof(inputData));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                var result = m_SequenceManager.CloseApplication(inputData);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e)
            {
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
		}

        /// <summary>
		/// Set the receipt state of jobs on the MFP.
        /// </summary>
        /// <param name="inputData">Specify the job receipt state in the argument.</param>
        /// <returns>The result of setting the job receipt state</returns>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException">It is not possible to communicate with the MFP due to the process order wrongness or the HW configuration.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.AuthenticationMethodNotSupportedException">An authentication method that is not supported was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ParameterValueErrorException">The specified parameter is invalid.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ServiceUnavailableException">MFPX returned ServiceUnavailable.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.UnexpectedResponseException">An unexpected response was received from MFPX.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.DeviceResponsException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpProtocolErrorException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpCommunicationException">An HTTP exception not listed above has occurred.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ConnectLostException">Can no longer communicate with MFPX.</exception>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(
        SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState inputData)
        {
            string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(traceLog, m_MFPLogInfo);
            // Same order as ChangeScreen: any-device address, then initialization, then argument.
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                var ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_SequenceManager == null)
            {
                var ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                var ex = new SDKLibraryArgumentNullException(nameof(inputData));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                var result = m_SequenceManager.SetJobReceiptState(inputData);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e)
            {
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
		}

        /// <summary>
		/// Instruct the MFP to start a print job.
        /// </summary>
        /// <param name="inputData">Specify print instruction information in the argument.</param>
        /// <returns>Print instruction result.</returns>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo StartPrintJob(
        SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob inputData)
        {
            string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(traceLog, m_MFPLogInfo);
            // Same order as ChangeScreen: any-device address, then initialization, then argument.
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                var ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            if (m_SequenceManager == null)
            {
                var ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                var ex = new SDKLibraryArgumentNullException(nameof(inputData));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                var result = m_SequenceManager.StartPrintJob(inputData);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e)
            {
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
		}

		/// <summary>
		/// Retrieve session data of the specified application.
		/// </summary>
		/// <param name="sessionID">Specify the session ID</param>
		/// <returns>session data</returns>
		public Hashtable GetSessionData(string sessionID)
		{
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);
			// Unlike the device calls, the session methods do not throw when there is no session
			// manager. This one returns null instead.
			Hashtable returnData = null;

			// The manager check comes before the argument check. A null sessionID is therefore
			// accepted silently while no session manager exists.
			if (m_SessionManager == null)
			{
				return returnData;
			}
			if (sessionID == null)
			{
				var ex = new SDKLibraryArgumentNullException(nameof(sessionID));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
			returnData = m_SessionManager.GetSessionInfoData(sessionID);
			return returnData;
		}

		/// <summary>
		/// Change of session data of the designated application.
		/// </summary>
		/// <param name="sessionID">Specify the session ID</param>
		/// <param name="sessionData">Session data for change</param>
		/// <returns>TRUE:success in change/FALSE:Change failure</returns>
		public bool ChangeSessionData(string sessionID, Hashtable sessionData)
		{
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);
			// Without a session manager this returns false, the same value as a failed change.
			bool returnData = false;

			if (m_SessionManager == null)
			{
				return returnData;
			}
			if (sessionID == null)
			{
				var ex = new SDKLibraryArgumentNullException(nameof(sessionID));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
			// sessionData is handed on unchecked, so a null table reaches the session manager as
			// is.
			returnData = m_SessionManager.ChangeSessionInfoData(sessionID, sessionData);
			return returnData;
		}

		/// <summary>
		/// Determine whether the session of the specified application exists.
		/// </summary>
		/// <param name="sessionID">Specify the session ID</param>
		/// <returns>TRUE:Session exists/FALSE:No session</returns>
		public bool IsAlive(string sessionID)
		{
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);
			// Without a session manager this returns false, which cannot be told apart from "no
			// session".
			bool returnData = false;

			if (m_SessionManager == null)
			{
				return returnData;
			}
			if (sessionID == null)
			{
				var ex = new SDKLibraryArgumentNullException(nameof(sessionID));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
			returnData = m_SessionManager.Exists(sessionID);
			return returnData;
		}

		/// <summary>
		/// Delete the session of the specified application.
		/// </summary>
		/// <param name="sessionID">Specify the session ID</param>
		public void DeleteSession(string sessionID)
		{
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);

			// Without a session manager this is a silent no-op.
			if (m_SessionManager == null)
			{
				return;
			}
			if (sessionID == null)
			{
				var ex = new SDKLibraryArgumentNullException(nameof(sessionID));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
			m_SessionManager.Remove(sessionID);
		}

		/// <summary>
        /// Delete session data for specified application
        /// </summary>
		/// <param name="sessionID">Specify the session ID</param>
		public void DeleteSessionData(string sessionID)
		{
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);

			// Without a session manager this is a silent no-op.
			if (m_SessionManager == null)
			{
				return;
			}
			if (sessionID == null)
			{
				var ex = new SDKLibraryArgumentNullException(nameof(sessionID));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
			// Only the stored data is removed here. DeleteSession removes the session itself.
			m_SessionManager.RemoveSessionInfoData(sessionID);
		}

        /// <summary>
        /// Invoke an event when you receive a session confirmation request from MFP
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Event argument</param>
        /// <returns>true:Connection processing continued / false:connection processing cancel</returns>
		private bool OnEventSessionConfirm(object sender, SessionConrirmEventArgs e)
		{
			// This is an event handler for the session manager, and its return value decides
			// whether the connection goes on. Any path that does not confirm success yields false.
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);
			bool result = false;

            SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm inputData = new SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm();
            SequencePullLibrary.IF.ResConfirmNS.ResConfirm outputData = new SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            inputData.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
            inputData.Session.ID = e.SessionID;
            // The Item value is fixed for every confirmation sent from here.
            inputData.Item = "2";
            try {
                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo = Confirm(inputData, ref outputData);
                // Only a TotalStatus of exactly "1" counts as success. Any other value, including
                // null, cancels the connection.
                if(statusInfo.TotalStatus == "1"){
                    result = true;
                }
                else {
                    result = false;
                }
            } catch(SDKLibraryException){
                result = false;
            }
            // On refusal, a disconnect report carrying the same session ID is raised before false
            // is returned. This happens only when EventDisconnect is set.
            if(result == false){
                if(EventDisconnect != null) {
                    DisconnectEventArgs ea = new DisconnectEventArgs();
                    ea.Report = new SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                    ea.Report.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
                    ea.Report.Session.ID = e.SessionID;
                    EventDisconnect(this, ea);
                }
            }

			return result;
		}

        /// <summary>
        /// Send print data with PJL to the MFP by raw printing.
        /// </summary>
        /// <param name="fileName">[Required Setting] File name <br/>
        /// Specify the file name to send
        /// </param>
        /// <param name="fileType">[Required Setting] File type <br/>
        /// Specify the file type to send
        /// </param>
        /// <param name="fileStream">[Required Setting] File stream type <br/>
        /// Specify the file stream object of the transmission destination data
        /// </param>
        /// <param name="PJL">[Required Setting] PJL data(job information data) <br/>
        /// Specify the file stream object of the PJL
        /// </param>
        /// <param name="AppNode">[Required Setting] Original application identification information <br/>
        /// Specify the application identification information of the processing to print
        /// </param>
        /// <param name="port">[Required Setting] port number <br/>
        /// Specify the port number of the destination.
        /// </param>
        /// <returns>Indicates the execution result of the method</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// A null is specified in the required setting field.
        /// </exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">
        /// The specified value is out of the range of possible values
        /// </exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpArgumentException">
		/// Generated when the IP address or port number is an invalid value
		/// </exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException">It is not possible to communicate with the MFP due to the process order wrongness or the HW configuration.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.AuthenticationMethodNotSupportedException">An authentication method that is not supported was received from MFPX.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ParameterValueErrorException">The specified parameter is invalid.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ServiceUnavailableException">MFPX returned ServiceUnavailable.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.UnexpectedResponseException">An unexpected response was received from MFPX.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.DeviceResponsException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpProtocolErrorException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpCommunicationException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ConnectLostException">Can no longer communicate with MFPX.</exception>
        public SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
            string fileName, 
            SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
            System.IO.Stream fileStream, 
            System.IO.Stream PJL, 
            string AppNode,
            int port
        ){
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);

            try {
                // Delegates with a null optional parameter list, so validation and sending happen
                // in the full overload.
                SequencePullLibrary.IF.ResultStatusNS.ResultStatus result = SendToRaw( fileName, fileType, fileStream, PJL, AppNode, port, null );
                return result;
            }
            catch (Exception e){
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Send print data with PJL to the specified address by raw printing.
        /// </summary>
        /// <param name="fileName">[Required Setting] File name <br/>
        /// Specify the file name to send
        /// </param>
        /// <param name="fileType">[Required Setting] File type <br/>
        /// Specify the file type to send
        /// </param>
        /// <param name="fileStream">[Required Setting] File stream type <br/>
        /// Specify the file stream object of the transmission destination data
        /// </param>
        /// <param name="PJL">[Required Setting] PJL data(job information data) <br/>
        /// Specify the file stream object of the PJL
        /// </param>
        /// <param name="AppNode">[Required Setting] Original application identification information <br/>
        /// Specify the application identification information of the processing to print
        /// </param>
        /// <param name="address">[Required Setting] Destination IP address <br/>
        /// Specify the IP address of the destination
        /// </param>
        /// <param name="port">[Required Setting] port number <br/>
        /// Specify the port number of the destination.
        /// </param>
        /// <returns>Indicates the execution result of the method</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// A null is specified in the required setting field.
        /// </exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">
        /// The specified value is out of the range of possible values
        /// </exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpArgumentException">
		/// Generated when the IP address or port number is an invalid value
		/// </exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException">It is not possible to communicate with the MFP due to the process order wrongness or the HW configuration.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.AuthenticationMethodNotSupportedException">An authentication method that is not supported was received from MFPX.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ParameterValueErrorException">The specified parameter is invalid.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ServiceUnavailableException">MFPX returned ServiceUnavailable.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.UnexpectedResponseException">An unexpected response was received from MFPX.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.DeviceResponsException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpProtocolErrorException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpCommunicationException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ConnectLostException">Can no longer communicate with MFPX.</exception>
        public SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
            string fileName,
            SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
            System.IO.Stream fileStream,
            System.IO.Stream PJL,
            string AppNode,
            string address,
            int port
        ){
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);

            try {
                // Delegates with a null optional parameter list, so the address overload does the
                // actual work.
                SequencePullLibrary.IF.ResultStatusNS.ResultStatus result = SendToRaw( fileName, fileType, fileStream, PJL, AppNode, address, port, null );
                return result;
            }
            catch (Exception e){
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Send print data with PJL to the MFP by raw printing.
        /// </summary>
        /// <param name="fileName">[Required Setting] File name <br/>
        /// Specify the file name to send
        /// </param>
        /// <param name="fileType">[Required Setting] File type <br/>
        /// Specify the file type to send
        /// </param>
        /// <param name="fileStream">[Required Setting] File stream type <br/>
        /// Specify the file stream object of the transmission destination data
        /// </param>
        /// <param name="PJL">[Required Setting] PJL data(job information data) <br/>
        /// Specify the file stream object of the PJL
        /// </param>
        /// <param name="AppNode">[Required Setting] Original application identification information <br/>
        /// Specify the application identification information of the processing to print
        /// </param>
        /// <param name="port">[Required Setting] port number <br/>
        /// Specify the port number of the destination.
        /// </param>
        /// <param name="anyParameterList">Optional parameter list <br/>
        /// At most 3 values can be specified. null is allowed.
        /// </param>
        /// <returns>Indicates the execution result of the method</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// A null is specified in the required setting field.
        /// </exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">
        /// The specified value is out of the range of possible values
        /// </exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpArgumentException">
		/// Generated when the IP address or port number is an invalid value
		/// </exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException">It is not possible to communicate with the MFP due to the process order wrongness or the HW configuration.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.AuthenticationMethodNotSupportedException">An authentication method that is not supported was received from MFPX.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ParameterValueErrorException">The specified parameter is invalid.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ServiceUnavailableException">MFPX returned ServiceUnavailable.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.UnexpectedResponseException">An unexpected response was received from MFPX.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.DeviceResponsException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpProtocolErrorException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.HttpCommunicationException">An HTTP exception not listed above has occurred.</exception>
		/// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.ConnectLostException">Can no longer communicate with MFPX.</exception>
        public SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
            string fileName, 
            SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, 
            System.IO.Stream fileStream, 
            System.IO.Stream PJL, 
            string AppNode,
            int port, 
            int[] anyParameterList
        ){
			string traceLog = "Call " + MethodBase.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(traceLog, m_MFPLogInfo);

			// Arguments are checked in signature order, so only the first invalid argument is
			// reported.
			if (fileName == null)
			{
				var ex = new SDKLibraryArgumentNullException(nameof(fileName));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
            // Undefine marks an unset file type and is rejected as out of range, not as null.
            if ( fileType == SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.Undefine)
            {
                var ex = new SDKLibraryArgumentOutOfRangeException(nameof(fileType));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if ( fileStream == null )
            {
				var ex = new SDKLibraryArgumentNullException(nameof(fileStream));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
            if ( PJL == null )
            {
				var ex = new SDKLibraryArgumentNullException(nameof(PJL));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
            if ( AppNode == null )
            {
				var ex = new SDKLibraryArgumentNullException(nameof(AppNode));
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
				throw ex;
			}
            // The valid range is 0 to 65535 inclusive. For example, 65536 or -1 is rejected before
            // anything is sent.
            if ( port < 0 || 65535 < port )
            {
                var ex = new SDKLibraryArgumentOutOfRangeException(nameof(port));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // A null list is allowed, as are lengths 0 to 3. For example, four values are
            // rejected.
            if ( anyParameterList != null && anyParameterList.Length > 3 )
            {
                var ex = new SDKLibraryArgumentOutOfRangeException(nameof(anyParameterList));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try {
				// The backslashes separate the fields on a single trace line.
				string inputDataLog = "fileName: {0}\\" +
									"fileType: {1}\\" +
									"fileStream: {2}bytes\\" +
									"PJL: {3}bytes\\" +
									"AppNode: {4}\\" +
									"port: {5}";
				// Stream.Length is read for the log, which requires seekable streams. A stream
				// without Length support throws here, and the catch below converts that error.
				SDKTrace.Trace(string.Format(inputDataLog, fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);

                // The optional list is passed through unchanged, so null reaches the job manager
                // as null.
                SequencePullLibrary.IF.ResultStatusNS.ResultStatus result = m_JobManager.SendToRaw( fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e){
                var ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }
    }
}
