/*
 * Builds and caches one job manager per device address for the selected function version, and
 * turns caller arguments into print data for a job start request. CreateJobManager reads the
 * version held in m_FunctionVersionManager and constructs the matching versioned
 * MainControlManager for the address. It applies the configured common library setting when one
 * exists, then wraps the control manager in that version's Job, which is given the shared
 * m_MFPLogInfo. The result is stored in m_JobManagers under the address, so later calls for the
 * same address reuse it. GetPrintDataStream validates its arguments and delegates to m_JobManager,
 * and its shorter overload forwards with no optional parameter list; failures are traced at Fatal
 * level before being thrown.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// <para xml:lang="ja">プルインタフェースを利用するためのメインクラスです。</para>
    /// <para xml:lang="en">Main class that is used to use pull interface.</para>
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region private methods

        /// <summary>
        /// Returns the job manager for the given device address, creating it on first use and
        /// reusing it afterwards. The version in m_FunctionVersionManager picks the message
        /// library: every supported enumerator builds that version's MainControlManager for the
        /// address. It pushes m_Configuration.CommonLibrarySetting into it when that is not null,
        /// then wraps it in the same version's Job and copies m_MFPLogInfo onto it. Only a fully
        /// built manager is stored in m_JobManagers. Any failure inside the try block is converted
        /// by SDKLibraryExceptionHelper, traced at Fatal level and rethrown.
        /// </summary>
        private JobManager CreateJobManager(string address)
        {
            // The version decides which library is built below, so it must already be set
            // elsewhere in this class before a manager can be created. This check sits before the
            // try block, so its exception reaches the caller directly and is not passed through
            // SDKLibraryExceptionHelper.
            if (m_FunctionVersionManager == null)
            {
                // The message constant states which setup call is missing; the exception is traced
                // at Fatal level with the current log info before being thrown.
                SDKLibraryInvalidOperationException exception =
                    new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // A cached manager is returned as is, without reapplying
            // m_Configuration.CommonLibrarySetting, so a setting changed after the first call for
            // this address does not reach the existing manager.
            if (m_JobManagers.ContainsKey(address))
            {
                return m_JobManagers[address];
            }

            // Starts as null; every case below assigns it before its break, and the default case
            // throws, so a null manager is never added to the cache.
            JobManager jobManager = null;

            // The try covers construction, setting conversion and caching, so exceptions from any
            // versioned library are converted into the SDK exception form in the single catch
            // below.
            try
            {
                // Each supported version has its own braced block, which lets every case declare
                // locals named mainControlManager and commonLibrarySetting without clashing;
                // versions with no case fall through to default.
                switch (m_FunctionVersionManager.Version)
                {
                    // Version 1.0 of the plain pull interface uses the MessagePull1_0Library
                    // control manager and converts settings through an instance of the V1_0
                    // converter rather than a static call.
                    case FunctionVersionManager.EnumVersion.Pull1_0:
                        {
                            // The control manager is bound to the device address passed in, which
                            // is also the key under which the finished job manager is cached.
                            MessagePull1_0Library.MainControlManager mainControlManager = new MessagePull1_0Library.MainControlManager(address);
                            // The setting is read fresh from m_Configuration each time a manager
                            // is created, so managers for different addresses created at different
                            // times may receive different settings.
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            // When no common library setting is configured,
                            // InitCommonLibrarySetting is not called at all and the control
                            // manager is used as constructed.
                            if (commonLibrarySetting != null)
                            {
                                // The interface-level setting is first converted into the 1.0
                                // message type; this happens before the Job is created, so the Job
                                // receives an already configured control manager.
                                mainControlManager.InitCommonLibrarySetting(
                                    new SequencePullLibrary.MessagePull.V1_0.Convert.InitCommonLibrarySettingParameter().
                                        ToMessage(commonLibrarySetting)
                                );
                            }

                            // The version-specific Job is assigned to a JobManager variable, so
                            // callers of this method see only the common JobManager surface.
                            jobManager = new MessagePull.V1_0.Job.Job(mainControlManager);
                            // Copying the shared log info lets traces from inside the job carry
                            // the same device context as traces from this class.
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        // Leaving the switch leads to the caching step after it, which is common
                        // to all supported versions.
                        break;

                    // Version 1.1 follows the same pattern as 1.0, including the instance-based
                    // converter in the V1_1 namespace.
                    case FunctionVersionManager.EnumVersion.Pull1_1:
                        {
                            MessagePull1_1Library.MainControlManager mainControlManager = new MessagePull1_1Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                // As with 1.0, the converter is created with new and ToMessage is
                                // then called on that instance.
                                mainControlManager.InitCommonLibrarySetting(
                                    new SequencePullLibrary.MessagePull.V1_1.Convert.InitCommonLibrarySettingParameter().
                                        ToMessage(commonLibrarySetting)
                                );
                            }
                            
                            // The 1.1 Job is built around the 1.1 control manager; mixing a Job
                            // and control manager from different versions would not match the
                            // pattern used by every other case.
                            jobManager = new MessagePull.V1_1.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;
                    
                    // From version 2.0 onward the plain pull cases call
                    // InitCommonLibrarySettingParameter.ToMessage statically instead of creating a
                    // converter instance.
                    case FunctionVersionManager.EnumVersion.Pull2_0:
                        {
                            MessagePull2_0Library.MainControlManager mainControlManager = new MessagePull2_0Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                // Static conversion into the 2.0 message form; the argument is
                                // known to be non-null at this point because of the check just
                                // above.
                                mainControlManager.InitCommonLibrarySetting(                                    
                                    SequencePullLibrary.MessagePull.V2_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // The 2.0 Job wraps the 2.0 control manager and is returned through
                            // the shared caching step.
                            jobManager = new MessagePull.V2_0.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 2.1 uses its own library and converter namespace, V2_1, with the
                    // static conversion style.
                    case FunctionVersionManager.EnumVersion.Pull2_1:
                        {
                            MessagePull2_1Library.MainControlManager mainControlManager = new MessagePull2_1Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V2_1.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 2.1, built only after any configured setting has been
                            // applied to the control manager.
                            jobManager = new MessagePull.V2_1.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 2.5 of the plain pull interface; same construction order as the
                    // other static-converter cases.
                    case FunctionVersionManager.EnumVersion.Pull2_5:
                        {
                            MessagePull2_5Library.MainControlManager mainControlManager = new MessagePull2_5Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V2_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // The 2.5 Job receives the control manager and then the shared log
                            // info, in that order, as in every case.
                            jobManager = new MessagePull.V2_5.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 3.5; note that the browser interface also has a 3.5 case further
                    // down, which uses separate MessagePullBrowser types.
                    case FunctionVersionManager.EnumVersion.Pull3_5:
                        {
                            MessagePull3_5Library.MainControlManager mainControlManager = new MessagePull3_5Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for plain pull 3.5, wrapping the 3.5 control manager.
                            jobManager = new MessagePull.V3_5.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 3.6 of the plain pull interface with the V3_6 converter.
                    case FunctionVersionManager.EnumVersion.Pull3_6:
                        {
                            MessagePull3_6Library.MainControlManager mainControlManager = new MessagePull3_6Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 3.6; like all cases it is not cached until the switch has
                            // been left.
                            jobManager = new MessagePull.V3_6.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.0 starts the run of 4.x plain pull cases, each using its own
                    // library, converter namespace and Job type.
                    case FunctionVersionManager.EnumVersion.Pull4_0:
                        {
                            MessagePull4_0Library.MainControlManager mainControlManager = new MessagePull4_0Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.0, wrapping the 4.0 control manager.
                            jobManager = new MessagePull.V4_0.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.5; the plain pull 4.x cases shown are 4.0, 4.5, 4.6, 4.7, 4.8,
                    // 4.9, 4.10, 4.12 and 4.13, so any other 4.x enumerator reaches default.
                    case FunctionVersionManager.EnumVersion.Pull4_5:
                        {
                            MessagePull4_5Library.MainControlManager mainControlManager = new MessagePull4_5Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.5, built after the optional setting has been applied.
                            jobManager = new MessagePull.V4_5.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.6 with its own MessagePull4_6Library control manager.
                    case FunctionVersionManager.EnumVersion.Pull4_6:
                        {
                            MessagePull4_6Library.MainControlManager mainControlManager = new MessagePull4_6Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.6, given the same m_MFPLogInfo as every other manager this
                            // class creates.
                            jobManager = new MessagePull.V4_6.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.7 with the V4_7 converter.
                    case FunctionVersionManager.EnumVersion.Pull4_7:
                        {
                            MessagePull4_7Library.MainControlManager mainControlManager = new MessagePull4_7Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_7.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.7, wrapping the 4.7 control manager.
                            jobManager = new MessagePull.V4_7.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.8 of the plain pull interface.
                    case FunctionVersionManager.EnumVersion.Pull4_8:
                        {
                            MessagePull4_8Library.MainControlManager mainControlManager = new MessagePull4_8Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.8; the browser interface also has its own 4.8 case below.
                            jobManager = new MessagePull.V4_8.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.9 with the V4_9 converter and control manager.
                    case FunctionVersionManager.EnumVersion.Pull4_9:
                        {
                            MessagePull4_9Library.MainControlManager mainControlManager = new MessagePull4_9Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.9, wrapping the 4.9 control manager.
                            jobManager = new MessagePull.V4_9.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.10, whose enumerator, library and namespace all use the 4_10
                    // suffix; it is a separate case from 4.1, which exists only for the browser
                    // interface.
                    case FunctionVersionManager.EnumVersion.Pull4_10:
                        {
                            MessagePull4_10Library.MainControlManager mainControlManager = new MessagePull4_10Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.10, returned through the shared caching step.
                            jobManager = new MessagePull.V4_10.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.12 of the plain pull interface; there is no 4.11 case, so such a
                    // value would reach default.
                    case FunctionVersionManager.EnumVersion.Pull4_12:
                        {
                            MessagePull4_12Library.MainControlManager mainControlManager = new MessagePull4_12Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.12, wrapping the 4.12 control manager.
                            jobManager = new MessagePull.V4_12.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Version 4.13, the last plain pull case before the browser cases.
                    case FunctionVersionManager.EnumVersion.Pull4_13:
                        {
                            MessagePull4_13Library.MainControlManager mainControlManager = new MessagePull4_13Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePull.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for 4.13, given the shared log info after construction.
                            jobManager = new MessagePull.V4_13.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 1.0: the browser cases use MessagePullBrowser libraries,
                    // converters and Jobs, but the same build order as the plain pull cases.
                    case FunctionVersionManager.EnumVersion.PullBrowser1_0:
                        {
                            MessagePullBrowser1_0Library.MainControlManager mainControlManager = new MessagePullBrowser1_0Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                // Browser converters are called statically, including for browser
                                // 1.0, unlike the plain pull 1.0 and 1.1 cases.
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V1_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // The browser 1.0 Job wraps the browser 1.0 control manager and is
                            // still returned as a JobManager.
                            jobManager = new MessagePullBrowser.V1_0.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 1.1, using MessagePullBrowser1_1Library.
                    case FunctionVersionManager.EnumVersion.PullBrowser1_1:
                        {
                            MessagePullBrowser1_1Library.MainControlManager mainControlManager = new MessagePullBrowser1_1Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V1_1.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 1.1.
                            jobManager = new MessagePullBrowser.V1_1.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 1.5, a version number that has no plain pull counterpart
                    // among these cases.
                    case FunctionVersionManager.EnumVersion.PullBrowser1_5:
                        {
                            MessagePullBrowser1_5Library.MainControlManager mainControlManager = new MessagePullBrowser1_5Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V1_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 1.5, wrapping the browser 1.5 control manager.
                            jobManager = new MessagePullBrowser.V1_5.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 3.5, kept separate from the plain pull 3.5 case above by its
                    // enumerator and namespaces.
                    case FunctionVersionManager.EnumVersion.PullBrowser3_5:
                        {
                            MessagePullBrowser3_5Library.MainControlManager mainControlManager = new MessagePullBrowser3_5Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 3.5.
                            jobManager = new MessagePullBrowser.V3_5.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 3.6 with the browser V3_6 converter.
                    case FunctionVersionManager.EnumVersion.PullBrowser3_6:
                        {
                            MessagePullBrowser3_6Library.MainControlManager mainControlManager = new MessagePullBrowser3_6Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 3.6, given the shared log info.
                            jobManager = new MessagePullBrowser.V3_6.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.0, first of the browser 4.x cases.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_0:
                        {
                            MessagePullBrowser4_0Library.MainControlManager mainControlManager = new MessagePullBrowser4_0Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.0.
                            jobManager = new MessagePullBrowser.V4_0.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.1, which has no plain pull 4.1 case.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_1:
                        {
                            MessagePullBrowser4_1Library.MainControlManager mainControlManager = new MessagePullBrowser4_1Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_1.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.1, wrapping the browser 4.1 control manager.
                            jobManager = new MessagePullBrowser.V4_1.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.5; the browser cases skip 4.6 and 4.7, so those browser
                    // enumerators, if defined, reach default.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_5:
                        {
                            MessagePullBrowser4_5Library.MainControlManager mainControlManager = new MessagePullBrowser4_5Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.5.
                            jobManager = new MessagePullBrowser.V4_5.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.8 with its own browser library and converter.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_8:
                        {
                            MessagePullBrowser4_8Library.MainControlManager mainControlManager = new MessagePullBrowser4_8Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.8.
                            jobManager = new MessagePullBrowser.V4_8.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.9.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_9:
                        {
                            MessagePullBrowser4_9Library.MainControlManager mainControlManager = new MessagePullBrowser4_9Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.9, wrapping the browser 4.9 control manager.
                            jobManager = new MessagePullBrowser.V4_9.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.10, distinct from browser 4.1 above.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_10:
                        {
                            MessagePullBrowser4_10Library.MainControlManager mainControlManager = new MessagePullBrowser4_10Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.10.
                            jobManager = new MessagePullBrowser.V4_10.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.12.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_12:
                        {
                            MessagePullBrowser4_12Library.MainControlManager mainControlManager = new MessagePullBrowser4_12Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.12, given the shared log info.
                            jobManager = new MessagePullBrowser.V4_12.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Browser variant 4.13, the last supported case.
                    case FunctionVersionManager.EnumVersion.PullBrowser4_13:
                        {
                            MessagePullBrowser4_13Library.MainControlManager mainControlManager = new MessagePullBrowser4_13Library.MainControlManager(address);
                            IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting =
                                m_Configuration.CommonLibrarySetting;

                            if (commonLibrarySetting != null)
                            {
                                mainControlManager.InitCommonLibrarySetting(
                                    SequencePullLibrary.MessagePullBrowser.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(
                                        commonLibrarySetting)
                                );
                            }

                            // Job for browser 4.13; after its break the shared caching step runs.
                            jobManager = new MessagePullBrowser.V4_13.Job.Job(mainControlManager);
                            jobManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        break;

                    // Any version value without a case above, including any new enumerator, ends
                    // here, so a new version needs its own case to be usable.
                    default:
                        // This exception is thrown inside the try block, so after this Fatal trace
                        // it is caught below, passed through SDKLibraryExceptionHelper and traced
                        // at Fatal a second time.
                        SDKLibraryNotSupportedException notSupportedException =
                            new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(notSupportedException.Message, m_MFPLogInfo);
                        throw notSupportedException;
                }

                // Reached only after a case built the manager without error, so a failed
                // construction leaves nothing cached and the next call for the same address tries
                // again from the start.
                m_JobManagers.Add(address, jobManager);
                return jobManager;
            }
            catch (Exception exception)
            {
                // Every exception from the try block, whether from a versioned library, from a
                // setting conversion or from the default case, is turned into an
                // SDKLibraryException by the helper before being traced and rethrown.
                SDKLibraryException sdkLibraryException =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        #endregion
        
        #region public methods


        /// <summary>
        /// <para xml:lang="ja">ジョブ開始要求時指定電文作成</para>
        /// <para xml:lang="en">Creat print data stream</para>
        /// </summary>
        /// <param name="fileName">
        /// <para xml:lang="ja">ファイル名</para>
        /// <para xml:lang="en">file name</para>
        /// </param>
        /// <param name="fileType">
        /// <para xml:lang="ja">ファイル形式</para>
        /// <para xml:lang="en">file type</para>
        /// </param>
        /// <param name="fileStream">
        /// <para xml:lang="ja">印刷ファイル串</para>
        /// <para xml:lang="en">print file stream</para>
        /// </param>
        /// <param name="PJL">
        /// <para xml:lang="ja">PJL 情報串</para>
        /// <para xml:lang="en">PJL information stream</para>
        /// </param>
        /// <param name="AppNode">
        /// <para xml:lang="ja">アプリケーションノード名</para>
        /// <para xml:lang="en">application node name</para>
        /// </param>
        /// <param name="anyParameterList">
        /// <para xml:lang="ja">任意パラメータ</para>
        /// <para xml:lang="en">any parameter</para>
        /// </param>
        /// <returns>
        /// <para xml:lang="ja">ジョブ開始要求パラメータ</para>
        /// <para xml:lang="en">Parameter of the request to start job</para>
        /// </returns>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream,
            System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // The trace names the running method through reflection, so both overloads log their
            // own call, and the short overload's call appears twice: once for itself and once for
            // this method.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Arguments are checked in parameter order, so when several are invalid, only the
            // first failing one is reported, for example a null fileName hides a null fileStream.
            if (fileName == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // Undefine is the only PrintFileTypes value rejected here; every other value is passed
            // on to the job manager unchecked.
            if (fileType == PrintFileTypes.Undefine)
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // The stream is only checked for null here; its position and readability are left to
            // the job manager.
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // A PJL stream is required even though anyParameterList is optional, so callers
            // without PJL data must still supply some stream.
            if (PJL == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // Only null is rejected, so an empty application node name passes this check.
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // The optional list may be null or hold up to three entries: Length 3, as in {1, 2,
            // 3}, passes, while Length 4 makes 4 > 3 true and throws. An empty array passes as
            // well.
            if (anyParameterList != null &&
                anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException e =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // The argument checks above throw before this try, so they reach the caller directly;
            // only failures from the job manager go through the helper.
            try
            {
                // Work is delegated to m_JobManager, the single manager field, not to a manager
                // looked up from m_JobManagers, so that field must be set before this method is
                // used.
                return m_JobManager.GetPrintDataStream(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
            }
            catch (Exception e)
            {
                // Any failure while building the print data is converted to an
                // SDKLibraryException, traced at Fatal level and rethrown.
                SDKLibraryException e0 = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(e0.Message, m_MFPLogInfo);
                throw e0;
            }

        }

        /// <summary>
        /// <para xml:lang="ja">ジョブ開始要求時指定電文作成</para>
        /// <para xml:lang="en">Creat print data stream</para>
        /// </summary>
        /// <param name="fileName">
        /// <para xml:lang="ja">ファイル名</para>
        /// <para xml:lang="en">file name</para>
        /// </param>
        /// <param name="fileType">
        /// <para xml:lang="ja">ファイル形式</para>
        /// <para xml:lang="en">file type</para>
        /// </param>
        /// <param name="fileStream">
        /// <para xml:lang="ja">印刷ファイル串</para>
        /// <para xml:lang="en">print file stream</para>
        /// </param>
        /// <param name="PJL">
        /// <para xml:lang="ja">PJL 情報串</para>
        /// <para xml:lang="en">PJL information stream</para>
        /// </param>
        /// <param name="AppNode">
        /// <para xml:lang="ja">アプリケーションノード名</para>
        /// <para xml:lang="en">application node name</para>
        /// </param>
        /// <returns>
        /// <para xml:lang="ja">ジョブ開始要求パラメータ</para>
        /// <para xml:lang="en">Parameter of the request to start job</para>
        /// </returns>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream,
            System.IO.Stream PJL, string AppNode)
        {
            // Overload without anyParameterList; it adds no checks of its own and relies on the
            // full overload for validation.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            try
            {
                // Passing null for anyParameterList makes the full overload skip its length check,
                // so only the five required arguments are validated.
                return GetPrintDataStream(fileName, fileType, fileStream, PJL, AppNode, null);
            }
            catch (Exception e)
            {
                // Exceptions from the full overload, including its argument exceptions, pass
                // through the helper again here and are traced at Fatal a second time before
                // reaching the caller.
                SDKLibraryException e0 = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(e0.Message, m_MFPLogInfo);
                throw e0;
            }

        }
        #endregion

    }
}
