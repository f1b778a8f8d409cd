/*
 * Builds one ready-to-use MainControlManager per message-pull protocol library, versions 1.0 to
 * 4.13 plus browser 1.0 and 1.1, each in that library's own types. Every builder runs the same
 * steps in order: trace the call, copy the address from m_Configuration.AddressInfo into the
 * target library's AddressInfo, construct the manager, set SendToRawDelayTime, apply
 * m_Configuration.CommonLibrarySetting only when it is non-null, then apply the dcs argument. Each
 * setting passes through the matching version's Convert class before it reaches the manager. The
 * builders read m_Configuration, m_SendToRawDelayTime and m_MFPLogInfo, and none of them assigns
 * these fields.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using System;
using M1_0 = DRADEVIO.OpenAPISDK.MessagePull1_0Library;
using M1_1 = DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using M2_0 = DRADEVIO.OpenAPISDK.MessagePull2_0Library;
using M2_1 = DRADEVIO.OpenAPISDK.MessagePull2_1Library;
using M2_5 = DRADEVIO.OpenAPISDK.MessagePull2_5Library;
using M3_5 = DRADEVIO.OpenAPISDK.MessagePull3_5Library;
using M3_6 = DRADEVIO.OpenAPISDK.MessagePull3_6Library;
using M4_0 = DRADEVIO.OpenAPISDK.MessagePull4_0Library;
using M4_5 = DRADEVIO.OpenAPISDK.MessagePull4_5Library;
using M4_6 = DRADEVIO.OpenAPISDK.MessagePull4_6Library;
using M4_7 = DRADEVIO.OpenAPISDK.MessagePull4_7Library;
using M4_8 = DRADEVIO.OpenAPISDK.MessagePull4_8Library;
using M4_9 = DRADEVIO.OpenAPISDK.MessagePull4_9Library;
using M4_10 = DRADEVIO.OpenAPISDK.MessagePull4_10Library;
using M4_12 = DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using M4_13 = DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using MB1_0 = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library;
using MB1_1 = DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Main Control Manager
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region PrivateMethod
        #region MessagePull1.0

        /// <summary>
        /// Builds a protocol 1.0 manager from the current configuration. Steps: copy the address,
        /// set the raw send delay, apply the common library setting only if present, then always
        /// apply the device setting. m_Configuration.AddressInfo is read without a check, so it
        /// must be non-null or a NullReferenceException is thrown here.
        /// </summary>
        private M1_0.MainControlManager CreateMessagePull1_0Library(DeviceCommunicationSetting dcs)
        {
            // The traced name comes from reflection, so renaming this method changes the log text.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Each protocol library defines its own AddressInfo type, so a fresh instance of this
            // version's type is filled field by field. An instance cannot be shared between
            // versions.
            MessagePull1_0Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull1_0Library.IF.AddressInfoNS.AddressInfo();
            // Only IPAddress and MacAddress are copied. Any other member of this version's
            // AddressInfo keeps its default value.
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // The address reaches the manager only through this constructor, so both copies above
            // must come first.
            M1_0.MainControlManager msg_mcm = new M1_0.MainControlManager(msg_ai);
            // The delay is set before either Init call, so it is already in place while the
            // settings are applied.
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // When the configuration has no common library setting, InitCommonLibrarySetting is
            // never called on this manager. It is not given an empty or default parameter.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Versions 1.0 and 1.1 call ToMessage on a new converter instance, while 2.0 and
                // later call it statically. Follow the target version's converter shape when
                // copying this block.
                MessagePull1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    new MessagePull.V1_0.Convert.InitCommonLibrarySettingParameter().ToMessage(
                        m_Configuration.CommonLibrarySetting);
                // The manager is given the converted 1.0 object, never
                // m_Configuration.CommonLibrarySetting itself, because the two are different types
                // in different namespaces.
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // The device communication setting is applied after the optional common library
            // setting, in the same order in every version. Keep this order when adding a version
            // so all managers start the same way.
            MessagePull1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                new MessagePull.V1_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs);
            // dcs is handed to the converter as it is. This method does not check it for null or
            // validate its contents.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            // The manager is returned fully initialized. The caller holds the only reference
            // created here.
            return msg_mcm;
        }
        #endregion

        #region MessagePull1.1

        /// <summary>
        /// Same build sequence as 1.0, using the 1.1 types and the instance-style 1.1 converters.
        /// </summary>
        private M1_1.MainControlManager CreateMessagePull1_1Library(DeviceCommunicationSetting dcs)
        {
            // GetCurrentMethod().Name yields "CreateMessagePull1_1Library", so the logged text is
            // "Call CreateMessagePull1_1Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessagePull1_1Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull1_1Library.IF.AddressInfoNS.AddressInfo();
            // Both address fields come from the same configuration object that every builder
            // reads, so all versions target the same device address.
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M1_1.MainControlManager msg_mcm = new M1_1.MainControlManager(msg_ai);
            // m_SendToRawDelayTime is read once, at build time. Nothing in this method updates the
            // manager if the field changes later.
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // The null test covers only the whole setting object. Its members are passed to the
            // converter unchecked.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // As in 1.0, a converter instance is created for each call and discarded once
                // ToMessage returns.
                MessagePull1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    new MessagePull.V1_1.Convert.InitCommonLibrarySettingParameter().ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                new MessagePull.V1_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs);
            // If a converter or an Init call throws, the exception leaves this method and the
            // partly initialized manager is not returned.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            // Callers receive the concrete M1_1 type. No shared interface is used here, so each
            // version's manager is handled as its own type.
            return msg_mcm;
        }
        #endregion
        #region MessagePull2.0

        /// <summary>
        /// Same build sequence for protocol 2.0. From this version onward the converters are called
        /// statically.
        /// </summary>
        private M2_0.MainControlManager CreateMessagePull2_0Library(DeviceCommunicationSetting dcs)
        {
            // Logs "Call CreateMessagePull2_0Library Method" under m_MFPLogInfo before any object
            // is created, so the trace appears even if a later step throws.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Apart from the type names, the address copy is identical to the one in the 1.0 and
            // 1.1 builders.
            MessagePull2_0Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull2_0Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // The manager is created with the address already filled in, and msg_ai is not touched
            // again after this point.
            M2_0.MainControlManager msg_mcm = new M2_0.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // m_Configuration.CommonLibrarySetting is read twice: once for this test and once as
            // the converter argument.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Static converter call. No converter instance is created, unlike versions 1.0 and
                // 1.1.
                MessagePull2_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V2_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull2_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V2_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // The converted object is typed for MessagePull2_0Library and is passed straight to
            // the manager without being kept.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            // Returns the same instance that was constructed above; no copy or wrapper is created.
            return msg_mcm;
        }
        #endregion
        #region MessagePull2.1

        /// <summary>
        /// Same build sequence for protocol 2.1, using the static 2.1 converters.
        /// </summary>
        private M2_1.MainControlManager CreateMessagePull2_1Library(DeviceCommunicationSetting dcs)
        {
            // The trace text becomes "Call CreateMessagePull2_1Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Calling this builder twice gives two managers, each with its own AddressInfo holding
            // the same two values.
            MessagePull2_1Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull2_1Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // Up to this point only the address is set. The delay and both settings follow on the
            // new instance.
            M2_1.MainControlManager msg_mcm = new M2_1.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // A non-null CommonLibrarySetting with empty members is still converted and applied;
            // only null skips this step.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // ToMessage is called on the 2.1 converter class, and its result is used once, for
                // the Init call below.
                MessagePull2_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V2_1.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull2_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V2_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // The device setting is always applied, whether or not the common setting was.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePull2.5

        /// <summary>
        /// Same build sequence for protocol 2.5, using the static 2.5 converters.
        /// </summary>
        private M2_5.MainControlManager CreateMessagePull2_5Library(DeviceCommunicationSetting dcs)
        {
            // Logs "Call CreateMessagePull2_5Library Method" through SDKTrace with m_MFPLogInfo.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Built with the 2.5 library's own AddressInfo, matching the M2_5 manager created
            // next.
            MessagePull2_5Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull2_5Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M2_5.MainControlManager msg_mcm = new M2_5.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;
            #region CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The 2.5 converter yields a MessagePull2_5Library CommonLibrarySetting, which is
                // held only long enough to pass it to the manager.
                MessagePull2_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V2_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // The device communication setting comes from the dcs argument, not from
            // m_Configuration, so the caller chooses it for each build.
            MessagePull2_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V2_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePull3.5

        /// <summary>
        /// Same build sequence for protocol 3.5, using the static 3.5 converters.
        /// </summary>
        private M3_5.MainControlManager CreateMessagePull3_5Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull3_5Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This builder is tied to MessagePull3_5Library by every type it uses, from
            // AddressInfo through both settings.
            MessagePull3_5Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull3_5Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // The new manager is held only in this local until it is returned.
            M3_5.MainControlManager msg_mcm = new M3_5.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // Skipping this block leaves only the device setting applied, so a 3.5 manager can be
            // built from a configuration without a common library setting.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                MessagePull3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // dcs is converted with the 3.5 device converter; the original object is not stored by
            // this method.
            MessagePull3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePull3.6

        /// <summary>
        /// Same build sequence for protocol 3.6, using the static 3.6 converters.
        /// </summary>
        private M3_6.MainControlManager CreateMessagePull3_6Library(DeviceCommunicationSetting dcs)
        {
            // Logs "Call CreateMessagePull3_6Library Method" before the address is read, so a
            // missing AddressInfo still leaves this trace.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The IP and MAC values come from the shared configuration; the dcs argument plays no
            // part in the address.
            MessagePull3_6Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull3_6Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // The manager is built for protocol 3.6 only, so its settings below must come from the
            // 3.6 converters.
            M3_6.MainControlManager msg_mcm = new M3_6.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // MessagePull.V3_6.Convert turns this library's setting into the 3.6 type in one
                // static call.
                MessagePull3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // After this call the manager has its address, delay and device setting, plus the
            // common setting when one was configured.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePull4.0

        /// <summary>
        /// Same build sequence for protocol 4.0, using the static 4.0 converters.
        /// </summary>
        private M4_0.MainControlManager CreateMessagePull4_0Library(DeviceCommunicationSetting dcs)
        {
            // The logged line reads "Call CreateMessagePull4_0Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // m_Configuration.AddressInfo is only read here; the manager is given msg_ai, never
            // the configuration's own object.
            MessagePull4_0Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_0Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M4_0.MainControlManager msg_mcm = new M4_0.MainControlManager(msg_ai);
            // The same m_SendToRawDelayTime goes to every version's manager; there is no
            // per-version delay.
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // m_Configuration itself must also be non-null, because it is dereferenced without a
            // check here and above.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                MessagePull4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // Converted with the 4.0 device converter, whose output type belongs to
            // MessagePull4_0Library.
            MessagePull4_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePull4.5

        /// <summary>
        /// Same build sequence for protocol 4.5, using the static 4.5 converters.
        /// </summary>
        private M4_5.MainControlManager CreateMessagePull4_5Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull4_5Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The 4.5 AddressInfo receives the same two fields as every other version, IPAddress
            // first and MacAddress second.
            MessagePull4_5Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_5Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M4_5.MainControlManager msg_mcm = new M4_5.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // Example: with both settings present, the manager gets InitCommonLibrarySetting and
            // then InitDeviceCommunicationSetting. With the common setting null, it gets only the
            // second call.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The converted object is local and goes out of scope once it has been passed to
                // the manager.
                MessagePull4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // Applied unconditionally: unlike the common setting, dcs has no null test around it.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePull4.6

        /// <summary>
        /// Same build sequence for protocol 4.6, using the static 4.6 converters.
        /// </summary>
        private M4_6.MainControlManager CreateMessagePull4_6Library(DeviceCommunicationSetting dcs)
        {
            // Logs "Call CreateMessagePull4_6Library Method" with m_MFPLogInfo.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Type names here are written out in full with MessagePull4_6Library, while the
            // manager uses the M4_6 alias for the same library.
            MessagePull4_6Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_6Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M4_6.MainControlManager msg_mcm = new M4_6.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Uses the 4.6 static converter, so the object passed to InitCommonLibrarySetting
                // is a MessagePull4_6Library type.
                MessagePull4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // InitDeviceCommunicationSetting is the final call on the manager in this method;
            // nothing is set after it.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePull4.7

        /// <summary>
        /// Same build sequence for protocol 4.7, using the static 4.7 converters.
        /// </summary>
        private M4_7.MainControlManager CreateMessagePull4_7Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull4_7Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // MessagePull4_7Library supplies the AddressInfo type, matching M4_7 below.
            MessagePull4_7Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_7Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // The manager receives msg_ai before its delay or any setting is set.
            M4_7.MainControlManager msg_mcm = new M4_7.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // When CommonLibrarySetting is null, the method goes straight to the device setting
            // block.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                MessagePull4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_7.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // Uses the 4.7 device converter on dcs, producing the 4.7 DeviceCommunicationSetting
            // type.
            MessagePull4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // If this call throws, the 4.7 manager built above is not returned and the exception
            // reaches the caller.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }

        #endregion
        #region MessagePull4.8
        /// <summary>
        /// Same build sequence for protocol 4.8, using the static 4.8 converters.
        /// </summary>
        private M4_8.MainControlManager CreateMessagePull4_8Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull4_8Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A new MessagePull4_8Library AddressInfo, filled only from m_Configuration; the dcs
            // argument supplies no address data.
            MessagePull4_8Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_8Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M4_8.MainControlManager msg_mcm = new M4_8.MainControlManager(msg_ai);
            // Every builder copies m_SendToRawDelayTime, so a 4.8 manager and a 1.0 manager built
            // at the same time get the same delay.
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // A configuration with CommonLibrarySetting left null still completes this method,
            // because only the device block runs.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Static 4.8 converter call: it receives the whole CommonLibrarySetting and
                // returns the 4.8 type.
                MessagePull4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // Applies the converted dcs; after this the manager has every setting this method
            // gives it.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }

        #endregion
        #region MessagePull4.9
        /// <summary>
        /// Same build sequence for protocol 4.9, using the static 4.9 converters.
        /// </summary>
        private M4_9.MainControlManager CreateMessagePull4_9Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull4_9Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The same address copy as in every builder, here into the MessagePull4_9Library
            // AddressInfo.
            MessagePull4_9Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_9Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // Constructed with the filled address; the delay and settings follow on this instance.
            M4_9.MainControlManager msg_mcm = new M4_9.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // Only a null CommonLibrarySetting skips conversion; any non-null object is converted
            // as it is.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                MessagePull4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // The device setting always comes from dcs through the 4.9 converter, never from
            // m_Configuration.
            MessagePull4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        /// <summary>
        /// Same build sequence for protocol 4.10, using the static 4.10 converters. The
        /// MessagePull4.9 region also encloses this method and the ones after it up to 4.13.
        /// </summary>
        private M4_10.MainControlManager CreateMessagePull4_10Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull4_10Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The 4.10 library is reached as MessagePull4_10Library in full type names and as the
            // alias M4_10.
            MessagePull4_10Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_10Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M4_10.MainControlManager msg_mcm = new M4_10.MainControlManager(msg_ai);
            // m_SendToRawDelayTime is read here for 4.10 exactly as for the other versions; there
            // is no version-specific delay.
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Converts through MessagePull.V4_10, whose static ToMessage returns the 4.10
                // CommonLibrarySetting.
                MessagePull4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePull4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // After this call the 4.10 manager is fully set up and is returned without further
            // changes.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }

        /// <summary>
        /// Same build sequence for protocol 4.12, using the static 4.12 converters. No 4.11 builder
        /// exists in this file.
        /// </summary>
        private M4_12.MainControlManager CreateMessagePull4_12Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull4_12Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Built from MessagePull4_12Library's AddressInfo, matching the M4_12 manager
            // constructed just below.
            MessagePull4_12Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_12Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            M4_12.MainControlManager msg_mcm = new M4_12.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // If CommonLibrarySetting is null, the 4.12 manager receives a single Init call, for
            // the device setting.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                MessagePull4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // dcs goes through the 4.12 static converter and is not checked for null here.
            MessagePull4_12Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion

            return msg_mcm;
        }

        /// <summary>
        /// Same build sequence for protocol 4.13, using the static 4.13 converters.
        /// </summary>
        private M4_13.MainControlManager CreateMessagePull4_13Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePull4_13Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // MessagePull4_13Library's AddressInfo, filled with the same two configuration fields.
            MessagePull4_13Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePull4_13Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // The 4.13 manager is created with the address and receives the delay on the next
            // line.
            M4_13.MainControlManager msg_mcm = new M4_13.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // Only when this setting exists does the 4.13 manager get two Init calls instead of
            // one.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The 4.13 common library setting comes from the MessagePull.V4_13 static
                // converter.
                MessagePull4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePull.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // Converted with the browser 1.0 converter so the parameter type matches MB1_0's own
            // interface namespace.
            MessagePull4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePull.V4_13.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // Applied with the object from MessagePull.V4_13's converter; this is the last step
            // before the 4.13 manager is returned.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }
        #endregion
        #region MessagePullBrowser

        /// <summary>
        /// Browser-protocol variant of the same build sequence. It uses the MessagePullBrowser
        /// converters, whose namespace is separate from the MessagePull versions.
        /// </summary>
        private MB1_0.MainControlManager CreateMessagePullBrowser1_0Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePullBrowser1_0Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The browser library has its own AddressInfo type, filled with the same IPAddress and
            // MacAddress as in the MessagePull builders.
            MessagePullBrowser1_0Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePullBrowser1_0Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            // MB1_0 is an alias for MessagePullBrowser1_0Library, the same library named in the
            // full type names here.
            MB1_0.MainControlManager msg_mcm = new MB1_0.MainControlManager(msg_ai);
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            // The rule for the common library setting is unchanged for the browser protocol: it is
            // converted and applied only when non-null.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // MessagePullBrowser.V1_0.Convert is called statically, in the style of
                // MessagePull 2.0 and later.
                MessagePullBrowser1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePullBrowser.V1_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            MessagePullBrowser1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePullBrowser.V1_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            // The browser 1.0 manager gets its device setting from dcs, like every other builder.
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            return msg_mcm;
        }

        /// <summary>
        /// Same build sequence for browser protocol 1.1, using the static browser 1.1 converters.
        /// </summary>
        private MB1_1.MainControlManager CreateMessagePullBrowser1_1Library(DeviceCommunicationSetting dcs)
        {
            // Trace text: "Call CreateMessagePullBrowser1_1Library Method".
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Browser 1.1 has its own AddressInfo type, separate from the browser 1.0 type.
            MessagePullBrowser1_1Library.IF.AddressInfoNS.AddressInfo msg_ai = new MessagePullBrowser1_1Library.IF.AddressInfoNS.AddressInfo();
            msg_ai.IPAddress = m_Configuration.AddressInfo.IPAddress;
            msg_ai.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MB1_1.MainControlManager msg_mcm = new MB1_1.MainControlManager(msg_ai);
            // The browser manager takes the same m_SendToRawDelayTime as the MessagePull managers.
            msg_mcm.SendToRawDelayTime = m_SendToRawDelayTime;

            #region CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Static browser 1.1 converter, producing the CommonLibrarySetting type of
                // MessagePullBrowser1_1Library.
                MessagePullBrowser1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting msg_crls =
                    MessagePullBrowser.V1_1.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        m_Configuration.CommonLibrarySetting);
                msg_mcm.InitCommonLibrarySetting(msg_crls);
            }
            #endregion
            #region DeviceCommunicationSetting
            // Converted with the browser 1.1 converter so the parameter type matches MB1_1's own
            // interface namespace.
            MessagePullBrowser1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting msg_dcs =
                MessagePullBrowser.V1_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs);
            msg_mcm.InitDeviceCommunicationSetting(msg_dcs);
            #endregion
            // Returns the MB1_1 manager fully initialized, in the same state in which every other
            // builder leaves its manager.
            return msg_mcm;
        }


        #endregion
        #endregion
    }
}
