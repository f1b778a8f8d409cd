/*
 * Builds version-specific MessagePullBrowser control managers and derives a device communication
 * setting from a device description. Each Create method copies the IP and MAC address from
 * m_Configuration.AddressInfo into that version's own AddressInfo type and constructs the manager.
 * It then hands over the raw send delay, applies the common library setting only when one is
 * configured, and applies the given communication setting through the matching version converter.
 * GetDeviceCommunicationSettingByDeviceDescription starts from fixed defaults, fetches the
 * description, and replaces port, SSL, protocol, implement and function versions with the highest
 * values the description offers. It can also fill m_Configuration.AddressInfo.MacAddress from the
 * device UDN, and Create methods called after that copy the filled MAC into their new manager.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Main control class of SequencePull library
    /// </summary>
    public partial class MainControlManager : System.IDisposable
    {
        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 1.5 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 1.5 object</returns>
        private MessagePullBrowser1_5Library.MainControlManager CreateMessagePullBrowser1_5Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // The method name comes from reflection at run time, so the trace shows
            // CreateMessagePullBrowser1_5Library without a hard-coded string; m_MFPLogInfo is
            // passed with every trace call in this class part.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The 1.5 library has its own AddressInfo type, so the shared configuration address
            // cannot be passed as is and is copied field by field.
            DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AddressInfoNS.AddressInfo();
            // m_Configuration and its AddressInfo must be non-null here, or this throws before any
            // manager exists. The MAC is read at call time, so a MAC filled in from a device UDN
            // reaches this manager only if that lookup ran first.
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.MainControlManager(addressInfo);

            // The delay is set on the manager before either Init call, so it is already in place
            // when the manager receives its settings.
            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            // When no common library setting is configured, the manager keeps what its constructor
            // gave it and only the communication setting is applied.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V1_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Every Create method takes the same SequencePullLibrary DeviceCommunicationSetting
            // type, so one dcs can feed any version; only the converter namespace changes.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V1_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // There is no exception handling here, so failures in the constructor, a converter or
            // an Init call reach the caller. The description lookup below works differently: it
            // logs the failure and carries on.
            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 3.5 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 3.5 object</returns>
        private MessagePullBrowser3_5Library.MainControlManager CreateMessagePullBrowser3_5Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Same trace pattern as the other factories; the logged name is
            // CreateMessagePullBrowser3_5Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The 3.5 address type is filled from the same shared configuration fields as every
            // other version, so every created manager is addressed to the same device.
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.MainControlManager(addressInfo);

            // The delay value is read from this instance's field each time a manager is created.
            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The V3_5 namespace converter produces the message that the 3.5 manager's
                // InitCommonLibrarySetting accepts.
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // The communication setting is applied last, after the optional common setting, in the
            // same order as every other Create method in this file.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Nothing in this method keeps a reference to the manager, so the caller becomes its
            // only holder.
            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 3.6 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 3.6 object</returns>
        private MessagePullBrowser3_6Library.MainControlManager CreateMessagePullBrowser3_6Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Only IPAddress and MacAddress are copied; any other members of the 3.6 AddressInfo
            // keep their constructor defaults.
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            // The null check covers only CommonLibrarySetting; m_Configuration itself is
            // dereferenced above without a check.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // dcs reaches the V3_6 converter without a null check, so how a null is handled
            // depends on that converter.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.0 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.0 object</returns>
        private MessagePullBrowser4_0Library.MainControlManager CreateMessagePullBrowser4_0Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The address is built first because the 4.0 manager takes it in its constructor; the
            // other settings are applied afterward through a property and Init calls.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // The return type is specific to 4.0, so a caller must pick the Create method that
            // matches the version it needs.
            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.1 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.1 object</returns>
        private MessagePullBrowser4_1Library.MainControlManager CreateMessagePullBrowser4_1Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Only the namespaces for AddressInfo, MainControlManager and the converters differ
            // between the eleven Create methods. A change to these steps has to be repeated in
            // each of them to keep them alike.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The common setting is converted with the V4_1 converter from the same shared
                // m_Configuration object that every version reads.
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.5 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.5 object</returns>
        private MessagePullBrowser4_5Library.MainControlManager CreateMessagePullBrowser4_5Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The MAC can be null or empty here if it was neither configured nor filled from a
            // device description; it is copied unchanged.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // The V4_5 converter turns the SequencePullLibrary setting into the message type the
            // 4.5 manager expects.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.8 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.8 object</returns>
        private MessagePullBrowser4_8Library.MainControlManager CreateMessagePullBrowser4_8Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.MainControlManager(addressInfo);

            // Each manager built here gets the delay held by the field at this moment.
            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // The device communication setting goes through the V4_8 converter before the 4.8
            // manager receives it.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.9 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.9 object</returns>
        private MessagePullBrowser4_9Library.MainControlManager CreateMessagePullBrowser4_9Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The address object for 4.9 is created fresh on every call and is not shared with
            // managers built earlier.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The common setting is skipped for 4.9 when none is configured, as it is for
                // every other version.
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.10 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.10 object</returns>
        private MessagePullBrowser4_10Library.MainControlManager CreateMessagePullBrowser4_10Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AddressInfoNS.AddressInfo();
            // The IP and MAC for 4.10 come from the same m_Configuration.AddressInfo as all other
            // versions.
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // The V4_10 converter handles dcs; the class name follows the two-digit version
            // suffix.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.12 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.12 object</returns>
        private MessagePullBrowser4_12Library.MainControlManager CreateMessagePullBrowser4_12Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AddressInfoNS.AddressInfo();
            // The 4.12 AddressInfo receives the configured IP and the current MAC, which may
            // already have been filled from a UDN.
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // The 4.12 converter builds the communication message that the new manager is
            // initialised with.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Create the MessagePullBrowser library says DI MessagePullBrowser 4.13 object
        /// </summary>
        /// <param name="dcs"> DeviceCommunicationSetting object</param>
        /// <returns>DI MessagePullBrowser 4.13 object</returns>
        private MessagePullBrowser4_13Library.MainControlManager CreateMessagePullBrowser4_13Library(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AddressInfoNS.AddressInfo addressInfo
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AddressInfoNS.AddressInfo();
            // The 4.13 address type is filled in the same way as the other versions.
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.MainControlManager mcm
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.MainControlManager(addressInfo);

            mcm.SendToRawDelayTime = this.m_SendToRawDelayTime;

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mcm.InitCommonLibrarySetting(
                    MessagePullBrowser.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // The V4_13 converter is used, and its result is the last setting applied before the
            // manager is returned.
            mcm.InitDeviceCommunicationSetting(
                MessagePullBrowser.V4_13.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mcm;
        }

        /// <summary>
        /// Get the DeviceCommunicationSetting object from DeviceDescription
        /// </summary>
        /// <param name="setting">DeviceDescriptionSetting object</param>
        /// <returns>
        /// communication setting; default values are kept where the DeviceDescription does not provide them
        /// </returns>
        private DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(
            DeviceDescriptionSetting setting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This empty description is passed by ref to GetDeviceDescription, which can replace
            // it; the null check further down handles a null result.
            DeviceDescription dd = new DeviceDescription();

            // Every field of the result gets a default first, so a complete setting is returned
            // even when the lookup fails or the description leaves parts out.
            DeviceCommunicationSetting inf = new DeviceCommunicationSetting();

            //////////////////////
            // Create default setting
            //////////////////////
            inf.SendSetting = new SendSetting();
            // Only Port and Ssl are later replaced from the description; Timeout always keeps this
            // default.
            inf.SendSetting.Timeout = 5000;
            inf.SendSetting.Port = 50001;
            inf.SendSetting.Ssl = false;

            inf.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            inf.SendSetting.OpenAPIVersion.ProtocolVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
            // The protocol version defaults are strings. Integers found in the description are
            // turned into strings with ToString before they replace them.
            inf.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
            inf.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            inf.SendSetting.OpenAPIVersion.ImplementVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion();
            // The implement versions stay empty unless the winning description entry carries an
            // ImplementVersion.
            inf.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
            inf.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";

            inf.FunctionVersionSetting = new FunctionVersionSetting();
            inf.FunctionVersionSetting.FunctionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The function version defaults stay unless the description lists at least one entry
            // that FunctionVersionManager.IsSupportedFunctionVersion accepts.
            inf.FunctionVersionSetting.FunctionVersion.ApplicationType = "3";
            inf.FunctionVersionSetting.FunctionVersion.Major = "3";
            inf.FunctionVersionSetting.FunctionVersion.Minor = "5";
            inf.FunctionVersionSetting.FunctionVersion.Special = "";
            //////////////////////

            try
            {
                // Any exception thrown by this fetch or by the processing below goes to the catch,
                // which logs it and returns inf with whatever had been filled in so far.
                ResultStatus rs = new DeviceDescriptionManager().GetDeviceDescription(setting, ref dd);

                // Checking the status value of the result when it succeeded in acquiring
                if (rs.ResultStatusInfo == "1")
                {
                    // A ResultStatusInfo other than "1" skips all description processing and
                    // returns the defaults unchanged; a null dd after a "1" status does the same.
                    if (dd != null)
                    {
                        #region Add the MacAddress to parameter
                        // Checking whether the UDN can be acquired from DD when the parameter does not have MacAddress
                        if (string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
                        {
                            // A configured MAC is never overwritten; the UDN is converted only
                            // when the MAC is null or empty. The result is written to the shared
                            // m_Configuration, so every later Create call uses it, not just this
                            // return value.
                            if (dd.device != null
                                && dd.device.UDN != null)
                            {
                                // A separate DeviceDescriptionManager is created here for the
                                // conversion because the one used for the fetch was not kept.
                                DeviceDescriptionManager ddm = new DeviceDescriptionManager();

                                // Add the UDN to conection information of parameter
                                m_Configuration.AddressInfo.MacAddress = ddm.UdnToMacAddress(dd.device.UDN);
                            }
                        }
                        #endregion
                        #region Check the Configuration element
                        // Checking the Configuration element is acquired
                        if (dd.Configuration != null)
                        {
                            #region Add the Ssl and PortNo to communication information object
                            // Checking it is acquirable with PortNo
                            if (dd.Configuration.OpenApiConfiguration != null)
                            {
                                // Port and Ssl are taken together whenever OpenApiConfiguration
                                // exists, and whatever values it holds replace the defaults.
                                inf.SendSetting.Port = dd.Configuration.OpenApiConfiguration.PortNo;

                                // Add the Ssl to communication information object 
                                inf.SendSetting.Ssl = dd.Configuration.OpenApiConfiguration.Ssl;
                            }
                            #endregion
                            #region Get the Version 
                            // Checking it is acquirable of the SupportVersionList
                            if (dd.Configuration.SupportVersionList != null
                                && dd.Configuration.SupportVersionList.SupportVersion != null)
                            {
                                // The seed is 0.0, so any listed version above 0.0 replaces it. If
                                // the list is empty or every entry is 0.0, the seed stays, and
                                // because its ProtocolVersion is non-null, its 0 and 0 still
                                // overwrite the default Major "101" and Minor "0".
                                OpenApiVersion _OpenApiVersion = new OpenApiVersion();
                                _OpenApiVersion.ProtocolVersion
                                    = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
                                _OpenApiVersion.ProtocolVersion.Major = 0;
                                _OpenApiVersion.ProtocolVersion.Minor = 0;

                                // Confirm the maximum value of ProtocolVersion
                                foreach (SupportVersion _SupportVersion
                                    in dd.Configuration.SupportVersionList.SupportVersion)
                                {
                                    // The highest version wins, compared by Major and then by
                                    // Minor, and a tie keeps the earlier entry. Example: 1.2, 2.1,
                                    // 2.0 in that order gives 1.2, then 2.1, and 2.0 is skipped
                                    // because its Minor is lower. An entry whose OpenApiVersion or
                                    // ProtocolVersion is null throws here and ends processing
                                    // through the catch.
                                    if (_OpenApiVersion.ProtocolVersion.Major
                                        < _SupportVersion.OpenApiVersion.ProtocolVersion.Major
                                        // Checking of Minor value when the Major is same
                                        || (_OpenApiVersion.ProtocolVersion.Major
                                        == _SupportVersion.OpenApiVersion.ProtocolVersion.Major
                                        && _OpenApiVersion.ProtocolVersion.Minor
                                        < _SupportVersion.OpenApiVersion.ProtocolVersion.Minor))
                                    {
                                        // The whole OpenApiVersion of the winning entry is kept,
                                        // so its ImplementVersion comes from the same entry as the
                                        // protocol version.
                                        _OpenApiVersion = _SupportVersion.OpenApiVersion;
                                    }
                                }

                                if (_OpenApiVersion.ProtocolVersion != null)
                                {
                                    // Add the OpenApiVersion.ProtocolVersion value to return object
                                    inf.SendSetting.OpenAPIVersion.ProtocolVersion.Major
                                        = _OpenApiVersion.ProtocolVersion.Major.ToString();
                                    inf.SendSetting.OpenAPIVersion.ProtocolVersion.Minor
                                        = _OpenApiVersion.ProtocolVersion.Minor.ToString();
                                }

                                // The seed has no ImplementVersion, so when no entry beats 0.0 the
                                // empty implement defaults stay.
                                if (_OpenApiVersion.ImplementVersion != null)
                                {
                                    // Add the OpenApiVersion.ImplementVersion value to return object
                                    inf.SendSetting.OpenAPIVersion.ImplementVersion.Core
                                        = _OpenApiVersion.ImplementVersion.Core;
                                    // Core and DeviceCustomize are copied without null checks, so
                                    // a missing value in the description replaces the empty
                                    // default with null.
                                    inf.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize
                                        = _OpenApiVersion.ImplementVersion.DeviceCustomize;
                                }
                            }
                            #endregion
                        }
                        #endregion
                        #region Check the External element
                        // Check element to refer whether it is available for use
                        if (dd.External != null
                            && dd.External.FunctionInfoList != null
                            // In the case of FunctionInfo data is 0, not available
                            && dd.External.FunctionInfoList.ArraySize != "0")
                        {
                            // This holds the best supported entry found so far and stays null if
                            // no entry passes the support check.
                            FunctionInfo _FunctionInfo = null;

                            // The loop reads the FunctionInfo array directly. A null array with an
                            // ArraySize other than "0" throws, and the catch handles it.
                            foreach (FunctionInfo fi in dd.External.FunctionInfoList.FunctionInfo)
                            {
                                // Unsupported entries are ignored entirely, even when their
                                // version is higher.
                                if (FunctionVersionManager.IsSupportedFunctionVersion(fi))
                                {
                                    // Example: supported entries 3.5, 4.0 and 4.2 in that order.
                                    // 3.5 is taken first, 4.0 replaces it on Major, and 4.2
                                    // replaces 4.0 on Minor; an equal version found later keeps
                                    // the earlier entry.
                                    if (_FunctionInfo == null)
                                    {
                                        // The first supported entry becomes the baseline whatever
                                        // its version.
                                        _FunctionInfo = fi;
                                    }
                                    else
                                    {
                                        // Confirm the maximum value by the comparison of Major value
                                        if (fi.FunctionVersion.Major > _FunctionInfo.FunctionVersion.Major)
                                        {
                                            _FunctionInfo = fi;
                                        }
                                        // Confirm the maximum value by the comparison of Minor value when Major value is same
                                        else if (fi.FunctionVersion.Major == _FunctionInfo.FunctionVersion.Major)
                                        {
                                            // The Minor values are compared only when the Major
                                            // values are equal; an entry with a lower Major is
                                            // never taken.
                                            if (fi.FunctionVersion.Minor > _FunctionInfo.FunctionVersion.Minor)
                                            {
                                                _FunctionInfo = fi;
                                            }
                                        }
                                    }
                                }
                            }

                            // Valid only when get FunctionVersion
                            if (_FunctionInfo != null)
                            {
                                // Add the FunctionInfo value to return object
                                inf.FunctionVersionSetting.FunctionVersion.ApplicationType
                                    = _FunctionInfo.Type.ToString();
                                // ApplicationType comes from the entry's Type, and Major and Minor
                                // come from its FunctionVersion, all turned into strings. Special
                                // is reset to empty because the entry supplies no value for it.
                                inf.FunctionVersionSetting.FunctionVersion.Major
                                    = _FunctionInfo.FunctionVersion.Major.ToString();
                                inf.FunctionVersionSetting.FunctionVersion.Minor
                                    = _FunctionInfo.FunctionVersion.Minor.ToString();
                                inf.FunctionVersionSetting.FunctionVersion.Special = "";
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is turned into an SDKLibraryException and logged as fatal, but
                // it is not rethrown. Only the log shows whether the lookup failed or simply
                // returned no data.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
            }

            // The result is never null; it holds the defaults, description values, or a mix of
            // both when an exception stopped processing partway.
            return inf;
        }
    }
}
