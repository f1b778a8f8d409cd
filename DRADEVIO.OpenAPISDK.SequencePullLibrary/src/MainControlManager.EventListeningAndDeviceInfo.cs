/*
 * Fills in unset device communication fields from a device description, starts and stops event
 * listening, checks whether a function version is supported, and forwards device-info and confirm
 * requests. SetDeviceDescriptionParameter writes into the caller's setting only where a value is
 * null or zero, and fetches the description only when it is needed. StartReceiveEventControl
 * validates the configured receive setting, starts m_DevReqManagerCollection and attaches sixteen
 * handlers. m_IsStartingReceiveEvent records that state, so a second start throws and
 * StopReceiveEventControl knows whether to detach the handlers. The other public methods check
 * their inputs, delegate to FunctionVersionManager or m_SequenceManager, trace through SDKTrace
 * and turn failures inside their try blocks into SDKLibraryException. Checks on the collection
 * count and on m_SequenceManager require device communication to be initialized first.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using System;
using System.Reflection;
using System.IO;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using System.Net;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    public partial class MainControlManager : IDisposable
    {
        #region Public methods

        /// <summary>
        /// Set parameter based on the Device Description
        /// </summary>
        /// <param name="deviceCommunicationSetting">Device communication setting to be completed</param>
        private void SetDeviceDescriptionParameter(ref DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // The method assigns only members of the passed setting and never replaces the object
            // itself, so every value filled in below reaches the caller through that same object.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Only when a parameter is not set, get the Device Description
            DeviceCommunicationSetting deviceCommunicationSettingByDeviceDescription = null;

            // The description request goes to AddressInfo.IPAddress with its proxy off by default.
            // Only the send-side proxy check that follows can turn it on.
            DeviceDescriptionSetting deviceDescriptionSetting = new DeviceDescriptionSetting();
            deviceDescriptionSetting.IPAddress = AddressInfo.IPAddress;
            deviceDescriptionSetting.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            deviceDescriptionSetting.ProxySetting.Enable = false;
            // The send proxy is reused only when SendSetting, its ProxySetting, Enable and
            // ProxyAddress all pass. If any link fails, the description request goes out without a
            // proxy.
            if (deviceCommunicationSetting.SendSetting != null && deviceCommunicationSetting.SendSetting.ProxySetting != null &&
                deviceCommunicationSetting.SendSetting.ProxySetting.Enable && deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress != null)
            {
                deviceDescriptionSetting.ProxySetting.Enable = true;
                deviceDescriptionSetting.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
                if (deviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null)
                {
                    // Credentials are passed on only when both user name and password are
                    // non-empty. For example, user name "u" with an empty password leaves the
                    // proxy enabled but sends no credentials.
                    if (!string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName) &&
                        !string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password))
                    {
                        deviceDescriptionSetting.ProxySetting.Credentials = deviceCommunicationSetting.SendSetting.ProxySetting.Credentials;
                    }
                }
            }

            // When a receive proxy or an enabled send proxy is in use and no MAC address is
            // configured, the description is fetched up front, even if every field is already set.
            // ReceiveSetting is read here without a null check, so it must be set before this
            // method runs.
            if ((deviceCommunicationSetting.ReceiveSetting.UseProxy || deviceDescriptionSetting.ProxySetting.Enable) &&
                String.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
            {
                deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
            }

            // With no SendSetting at all, the whole object is taken from the description. So the
            // 5000 timeout default below applies only when the caller supplied a SendSetting.
            if (deviceCommunicationSetting.SendSetting == null)
            {
                if (deviceCommunicationSettingByDeviceDescription == null)
                {
                    deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                }
                //Set the parameter to be got with Device Description 
                deviceCommunicationSetting.SendSetting = deviceCommunicationSettingByDeviceDescription.SendSetting;
            }
            else
            {
                //Only when the parameter is not set, set the parameter to be got with Device Description 
                if (deviceCommunicationSetting.SendSetting.Port == 0)
                {
                    // A port of 0 counts as unset and is replaced by the description's port. Any
                    // nonzero port is kept as given.
                    if (deviceCommunicationSettingByDeviceDescription == null)
                    {
                        deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                    }
                    deviceCommunicationSetting.SendSetting.Port = deviceCommunicationSettingByDeviceDescription.SendSetting.Port;
                }
                // A timeout of 0 is replaced by the fixed value 5000 without consulting the
                // description, so this step never triggers a fetch.
                if (deviceCommunicationSetting.SendSetting.Timeout == 0)
                {
                    deviceCommunicationSetting.SendSetting.Timeout = 5000;
                }
                // A missing OpenAPIVersion is taken over whole from the description. Otherwise the
                // nesting below fills only the missing parts. For example, a caller-set Major with
                // a null Minor keeps its Major and gains the description's Minor.
                if (deviceCommunicationSetting.SendSetting.OpenAPIVersion == null)
                {
                    if (deviceCommunicationSettingByDeviceDescription == null)
                    {
                        deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion = deviceCommunicationSettingByDeviceDescription.SendSetting.OpenAPIVersion;
                }
                else
                {
                    // A null ProtocolVersion is likewise replaced whole. An existing one has its
                    // Major and Minor checked separately, so partial versions are completed rather
                    // than overwritten.
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion == null)
                    {
                        if (deviceCommunicationSettingByDeviceDescription == null)
                        {
                            deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = deviceCommunicationSettingByDeviceDescription.SendSetting.OpenAPIVersion.ProtocolVersion;
                    }
                    else
                    {
                        if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major == null)
                        {
                            if (deviceCommunicationSettingByDeviceDescription == null)
                            {
                                deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                            }
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = deviceCommunicationSettingByDeviceDescription.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
                        }
                        if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor == null)
                        {
                            if (deviceCommunicationSettingByDeviceDescription == null)
                            {
                                deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                            }
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = deviceCommunicationSettingByDeviceDescription.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
                        }
                    }
                }
            }

            // The function version follows the SendSetting pattern. A null FunctionVersionSetting
            // is replaced whole, and a null FunctionVersion inside it is replaced whole. Otherwise
            // ApplicationType, Major, Minor and Special are each filled only if null.
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                if (deviceCommunicationSettingByDeviceDescription == null)
                {
                    deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                }
                //Set the parameter to be got with Device Description 
                deviceCommunicationSetting.FunctionVersionSetting = deviceCommunicationSettingByDeviceDescription.FunctionVersionSetting;
            }
            else
            {
                //Only when the parameter is not set, set the parameter to be got with Device Description 
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
                {
                    if (deviceCommunicationSettingByDeviceDescription == null)
                    {
                        deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = deviceCommunicationSettingByDeviceDescription.FunctionVersionSetting.FunctionVersion;
                }
                else
                {
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
                    {
                        if (deviceCommunicationSettingByDeviceDescription == null)
                        {
                            deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = deviceCommunicationSettingByDeviceDescription.FunctionVersionSetting.FunctionVersion.ApplicationType;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
                    {
                        if (deviceCommunicationSettingByDeviceDescription == null)
                        {
                            deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = deviceCommunicationSettingByDeviceDescription.FunctionVersionSetting.FunctionVersion.Major;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
                    {
                        if (deviceCommunicationSettingByDeviceDescription == null)
                        {
                            deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = deviceCommunicationSettingByDeviceDescription.FunctionVersionSetting.FunctionVersion.Minor;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
                    {
                        if (deviceCommunicationSettingByDeviceDescription == null)
                        {
                            deviceCommunicationSettingByDeviceDescription = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = deviceCommunicationSettingByDeviceDescription.FunctionVersionSetting.FunctionVersion.Special;
                    }
                }
            }
        }

        /// <summary>
        /// Start event listening process
        /// </summary>
        /// <param name="isCreateCache">Whether to create the cache before listening</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            // Starting is checked against the running flag first, so a second start throws
            // ALREADY_LISTENING_START before any configuration is examined.
            SDKTrace.Trace("Call StartReceiveEventControl Method", m_MFPLogInfo);

            if (m_IsStartingReceiveEvent)
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(ALREADY_LISTENING_START);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The preconditions run in fixed order and the first failure throws after a Fatal
            // trace. The order is: non-empty collection, communication setting, receive setting,
            // port range, SSL certificate, then proxy MAC. Both an empty collection and a null
            // setting report INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL.
            if (m_DevReqManagerCollection.Count == 0)
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(RECEIVE_SETTING_IS_NOT_SET);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The port must lie in 0 to 65535 inclusive. Port 0 passes, while -1 or 65536 raise
            // SDKLibraryArgumentOutOfRangeException naming the port property.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0 || m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException ex;
                ex = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", SET_RECEIVE_SETTING_PORT);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // With Ssl on, the certificate path must be non-null and must name an existing file.
            // File.Exists returns false for an empty path, so an empty string ends as the
            // file-not-found error rather than the null error.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    SDKLibraryArgumentNullException ex;
                    ex = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
                if (!File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
                {
                    SDKLibraryFileNotFoundException ex;
                    ex = new SDKLibraryFileNotFoundException(CERTIFICATE_FILE_PATH_NOT_FIND, m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }
            // A receive proxy requires a MAC address in the configured address info. The message
            // includes the IP address so the log shows which device lacks one.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.UseProxy && String.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("MAC Address is not set for the IP :" + m_Configuration.AddressInfo.IPAddress);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Any exception from this block is converted by SDKLibraryExceptionHelper into an
            // SDKLibraryException, traced as Fatal and rethrown. The validation errors above are
            // thrown unchanged because they occur before the try.
            try
            {
                // The cache is created through DevReqManager before the collection starts. The
                // same flag is also passed on to the collection's own start call.
                if (isCreateCache)
                {
                    DevReqManager.CreateCache();
                }
                m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);

                // The sixteen handlers are attached only after the collection has started. Each
                // routes one kind of device event to the matching OnEvent method of this class.
                m_DevReqManagerCollection.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManagerCollection.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManagerCollection.EventGetData += new GetDataEventHandler(OnEventGetData);
                m_DevReqManagerCollection.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManagerCollection.EventConnect += new ConnectEventHandler(OnEventConnect);
                m_DevReqManagerCollection.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManagerCollection.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManagerCollection.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManagerCollection.EventDeleteObject += new DeleteObjectEventHandler(OnEventDeleteObject);
                m_DevReqManagerCollection.EventSetPrintLimitation += new SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
                m_DevReqManagerCollection.EventStartJob += new StartJobEventHandler(OnEventStartJob);
                m_DevReqManagerCollection.EventNotifyCustomData += new NotifyCustomDataEventHandler(OnEventNotifyCustomData);
                m_DevReqManagerCollection.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManagerCollection.EventCloseScreen += new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManagerCollection.EventConfirmStartJob += new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManagerCollection.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);

                // The flag is set only after the start and all subscriptions succeed. If anything
                // above throws, the flag stays false and the already-listening check does not
                // block a later start call.
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Start event listening process
        /// </summary>
        public void StartReceiveEventControl()
        {
            // This parameterless overload starts listening without creating the cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop event listening process
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Stopping does nothing when listening was never started or the collection is empty.
            // Starting, by contrast, throws in those states.
            SDKTrace.Trace("Call StopReceiveEventControl Method", m_MFPLogInfo);

            if (!m_IsStartingReceiveEvent)
            {
                return;
            }

            if (m_DevReqManagerCollection.Count == 0)
            {
                return;
            }

            try
            {
                // The collection is stopped first. Then the same sixteen handlers are detached in
                // the order they were attached.
                m_DevReqManagerCollection.StopReceiveEventControl();

                // Removing freshly created delegates works because C# delegates compare equal when
                // they wrap the same method on the same target. So each line detaches the handler
                // added at start.
                m_DevReqManagerCollection.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManagerCollection.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManagerCollection.EventGetData -= new GetDataEventHandler(OnEventGetData);
                m_DevReqManagerCollection.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManagerCollection.EventConnect -= new ConnectEventHandler(OnEventConnect);
                m_DevReqManagerCollection.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManagerCollection.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManagerCollection.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManagerCollection.EventDeleteObject -= new DeleteObjectEventHandler(OnEventDeleteObject);
                m_DevReqManagerCollection.EventSetPrintLimitation -= new SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
                m_DevReqManagerCollection.EventStartJob -= new StartJobEventHandler(OnEventStartJob);
                m_DevReqManagerCollection.EventNotifyCustomData -= new NotifyCustomDataEventHandler(OnEventNotifyCustomData);
                m_DevReqManagerCollection.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManagerCollection.EventCloseScreen -= new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManagerCollection.EventConfirmStartJob -= new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManagerCollection.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);

                // The flag is cleared last. If stopping or detaching throws, the flag stays true
                // and StopReceiveEventControl can be called again.
                m_IsStartingReceiveEvent = false;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Returns whether the function of the specified version is supported
        /// </summary>
        /// <param name="version">Version of function to be determined</param>
        /// <returns>Determination result (true/false)</returns>
        public Boolean IsSupportedFunctionVersion(FunctionVersion version)
        {
            // All five parts of version must be non-null. They are checked in the order
            // ApplicationType, Major, Minor, Special, and the first null one is named in the
            // thrown SDKLibraryArgumentNullException.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (version == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("version");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.ApplicationType == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("version.ApplicationType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.Major == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("version.Major");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.Minor == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("version.Minor");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.Special == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("version.Special");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The trace shows only type, major and minor; Special is validated but not logged. For
            // ApplicationType A, Major 2 and Minor 10 the line reads "The Specified Function
            // Version is A-2.10."
            string output = string.Format("The Specified Function Version is {0}-{1}.{2}.", version.ApplicationType, version.Major, version.Minor);
            SDKTrace.Trace(output, m_MFPLogInfo);

            try
            {
                // The decision is left entirely to FunctionVersionManager. This method adds the
                // validation, a supported or not-supported trace, and conversion of any failure
                // into SDKLibraryException.
                Boolean ret = FunctionVersionManager.IsSupportedFunctionVersion(version);
                if (ret == true)
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
                }
                else
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
                }
                return ret;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Returns whether the function of the specified version is supported
        /// </summary>
        /// <param name="info">Version of function to be determined</param>
        /// <returns>Determination result (true/false)</returns>
        public Boolean IsSupportedFunctionVersion(FunctionInfo info)
        {
            // Only info and its FunctionVersion are checked for null here. Major and Minor are
            // read for the trace without their own checks, and the type shown comes from info.Type
            // rather than from the version.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (info == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("info");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (info.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("info.FunctionVersion");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            string output = string.Format("The Specified Function Version is {0}-{1}.{2}.", info.Type, info.FunctionVersion.Major, info.FunctionVersion.Minor);
            SDKTrace.Trace(output, m_MFPLogInfo);

            try
            {
                // The FunctionInfo overload of the same manager check is used. Results are traced
                // and failures wrapped exactly as in the FunctionVersion overload.
                Boolean ret = FunctionVersionManager.IsSupportedFunctionVersion(info);
                if (ret == true)
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
                }
                else
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
                }
                return ret;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Gets device information
        /// </summary>
        /// <returns>StatusInfo</returns>
        public StatusInfo GetDeviceInfo()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Device-specific calls throw CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE when
            // AddressInfo.IPAddress equals this marker string. The address check runs before the
            // sequence manager check.
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // A null m_SequenceManager is reported as INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL,
            // so device communication must be initialized before this call.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // An empty DeviceInfo is passed by reference for the sequence manager to fill. The
                // returned StatusInfo is always traced and returned to the caller.
                DeviceInfo deviceInfo = new DeviceInfo();
                StatusInfo statusInfo = m_SequenceManager.GetDeviceInfo(ref deviceInfo);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Only when TotalStatus is the string "1" is the filled DeviceInfo logged and a
                // Clone() of it stored in m_Configuration.DeviceInfo. Any other status leaves the
                // stored device information as it was.
                if (statusInfo.TotalStatus == "1")
                {
                    SDKTrace.Trace(deviceInfo.XmlSerialize(), m_MFPLogInfo);
                    m_Configuration.DeviceInfo = deviceInfo.Clone();
                }
                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Execute a Confirm sequence.
        /// </summary>
        /// <param name="inputData">Request data</param>
        /// <param name="outputData">Response data</param>
        /// <returns>StatusInfo</returns>
        public StatusInfo Confirm(ReqConfirm inputData, ref ResConfirm outputData)
        {
            // Guards run in order: marker address, sequence manager, then inputData. outputData is
            // not checked and is passed by reference straight to m_SequenceManager.Confirm, so
            // whatever that call leaves in it reaches the caller.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex;
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex;
                ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The request is traced as XML before the call, so it appears in the log even when the
            // call then fails.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                StatusInfo statusInfo = m_SequenceManager.Confirm(inputData, ref outputData);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // The response is serialized to the log only when TotalStatus is "1". The status
                // is returned either way.
                if (statusInfo.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }
        #endregion
    }
}
