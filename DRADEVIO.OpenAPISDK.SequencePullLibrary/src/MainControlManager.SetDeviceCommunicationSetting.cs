/*
 * Builds the manager's working set from one communication setting. The setting is cloned, then
 * either filled with device details or stripped of its send and session parts. A
 * FunctionVersionManager's single Version then picks one message-pull library, and that same
 * library backs the Sequence and the Job built for that Version. A receive step adds Receive
 * objects either for a chosen list of versions or for every supported one. Libraries are held in
 * one field per version and created only while that field is null, so the main library and the
 * receivers share instances. A SessionManager is built from the clone, and only at the very end
 * are the clone and the receive list written to m_Configuration, so the order library, sequence,
 * receivers, session, job must be kept.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Linq;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

#region MessagePull1_0Library
using RecvFVV1_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Receive;
using JobV1_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Job;
using SeqV1_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Sequence;
#endregion

#region MessagePull1_1Library
using RecvFVV1_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Receive;
using JobV1_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Job;
using SeqV1_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Sequence;
#endregion

#region MessagePull2_0Library
using RecvFVV2_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Receive;
using JobV2_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Job;
using SeqV2_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Sequence;
#endregion

#region MessagePull2_1Library
using RecvFVV2_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Receive;
using JobV2_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Job;
using SeqV2_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Sequence;
#endregion

#region MessagePull2_5Library
using RecvFVV2_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Receive;
using JobV2_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Job;
using SeqV2_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Sequence;
#endregion

#region MessagePull3_5Library
using RecvFVV3_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Receive;
using JobV3_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Job;
using SeqV3_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Sequence;
#endregion

#region MessagePull3_6Library
using RecvFVV3_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Receive;
using JobV3_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Job;
using SeqV3_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Sequence;
#endregion

#region MessagePull4_0Library
using RecvFVV4_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Receive;
using JobV4_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Job;
using SeqV4_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Sequence;
#endregion

#region MessagePull4_5Library
using RecvFVV4_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Receive;
using JobV4_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Job;
using SeqV4_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Sequence;
#endregion

#region MessagePull4_6Library
using RecvFVV4_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Receive;
using JobV4_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Job;
using SeqV4_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Sequence;
#endregion

#region MessagePull4_7Library
using RecvFVV4_7 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Receive;
using JobV4_7 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Job;
using SeqV4_7 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Sequence;
#endregion

#region MessagePull4_8Library
using RecvFVV4_8 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Receive;
using JobV4_8 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Job;
using SeqV4_8 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Sequence;
#endregion

#region MessagePull4_9Library
using RecvFVV4_9 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Receive;
using JobV4_9 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Job;
using SeqV4_9 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Sequence;
#endregion

#region MessagePull4_10Library
using RecvFVV4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Receive;
using JobV4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Job;
using SeqV4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Sequence;
#endregion

#region MessagePull4_12Library
using RecvFVV4_12 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Receive;
using JobV4_12 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Job;
using SeqV4_12 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Sequence;
#endregion

#region MessagePull4_13Library
using RecvFVV4_13 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Receive;
using JobV4_13 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Job;
using SeqV4_13 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Sequence;
#endregion

#region MessagePullBrowser1_0Library
using RecvFVPB1_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Receive;
using JobPB1_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Job;
using SeqPB1_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Sequence;
#endregion

#region MessagePullBrowser1_1Library
using RecvFVPB1_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Receive;
using JobPB1_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Job;
using SeqPB1_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Sequence;
#endregion

#region MessagePullBrowser1_5Library
using RecvFVPB1_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Receive;
using JobPB1_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Job;
using SeqPB1_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Sequence;
#endregion

#region MessagePullBrowser3_5Library
using RecvFVPB3_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Receive;
using JobPB3_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Job;
using SeqPB3_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Sequence;
#endregion

#region MessagePullBrowser3_6Library
using RecvFVPB3_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Receive;
using JobPB3_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Job;
using SeqPB3_6 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Sequence;
#endregion

#region MessagePullBrowser4_0Library
using RecvFVPB4_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Receive;
using JobPB4_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Job;
using SeqPB4_0 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Sequence;
#endregion

#region MessagePullBrowser4_1Library
using RecvFVPB4_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Receive;
using JobPB4_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Job;
using SeqPB4_1 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Sequence;
#endregion

#region MessagePullBrowser4_5Library
using RecvFVPB4_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Receive;
using JobPB4_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Job;
using SeqPB4_5 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Sequence;
#endregion

#region MessagePullBrowser4_8Library
using RecvFVPB4_8 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Receive;
using JobPB4_8 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Job;
using SeqPB4_8 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Sequence;
#endregion

#region MessagePullBrowser4_9Library
using RecvFVPB4_9 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Receive;
using JobPB4_9 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Job;
using SeqPB4_9 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Sequence;
#endregion

#region MessagePullBrowser4_10Library
using RecvFVPB4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Receive;
using JobPB4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Job;
using SeqPB4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Sequence;
#endregion

#region MessagePullBrowser4_12Library
using RecvFVPB4_12 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Receive;
using JobPB4_12 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Job;
using SeqPB4_12 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Sequence;
#endregion

#region MessagePullBrowser4_13Library
using RecvFVPB4_13 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Receive;
using JobPB4_13 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Job;
using SeqPB4_13 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Sequence;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// This class is DeviceCommunicationManager option of SequencePullLibrary.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region Method

        /// <summary>
        /// this method set iF_DeviceCommunicationSetting to consructor.
        /// </summary>
        /// <param name="deviceCommunicationSetting">iF_DeviceCommunicationSetting(narrow API setting class)</param>
        /// <param name="receiveFVList">receive function version</param>
        private void SetDeviceCommunicationSetting(DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting, DeviceCommunicationSettingNS.ReceiveFunctionVersionType receiveFVType, DeviceCommunicationSettingNS.ReceiveFunctionVersionList receiveFVList)
        {
            // Everything below reads and writes this clone, so the later FunctionVersion
            // overwrites never touch the object the caller passed in.
            DeviceCommunicationSettingNS.DeviceCommunicationSetting narrow = deviceCommunicationSetting.Clone();
            // Stays null until one of the two receive branches assigns it. Whatever it holds at
            // the end becomes the configuration's receive list. It is kept apart from the
            // receiveFVList argument, which is only cloned into it and is otherwise used just to
            // build FunctionVersionManager and to drive the Single loop.
            DeviceCommunicationSettingNS.ReceiveFunctionVersionList rcvFVList = null;
            // Only a concrete device address gets its device description filled in. The
            // "_@_ANY_DEVICE_@_" marker instead clears the send and session settings, so
            // SessionManager below is then built with a null SessionSetting.
            if (this.AddressInfo.IPAddress != "_@_ANY_DEVICE_@_")
            {
                // narrow is passed by ref, so the call may replace the clone itself and not only
                // change its fields. Every later step, including each library creation and the
                // final store into m_Configuration, uses whatever narrow refers to after this call
                // returns.
                SetDeviceDescriptionParameter(ref narrow);
            }
            else
            {
                // Only the send and session parts are cleared. FunctionVersionSetting is left as
                // given, so for the any-device address the FunctionVersionManager, the three
                // version switches and the receive step all still work from the caller's version
                // data.
                narrow.SendSetting = null;
                narrow.SessionSetting = null;
            }

            // The manager is built before any FunctionVersion overwrite below, so its Version
            // reflects the setting as passed in. All three version switches (library, sequence,
            // job) branch on this one Version value.
            this.m_FunctionVersionManager = new FunctionVersionManager(narrow.FunctionVersionSetting, receiveFVType, receiveFVList);

            #region マルチFV版SDK用FUNCTION_VERSION
            // Only the library for the main Version is created here. The receive blocks below
            // check each field for null and reuse this instance instead of building a second one
            // for the same version.
            switch (this.m_FunctionVersionManager.Version)
            {
                // Each case stores the new library only in the field for its own version and
                // leaves every other version field as it was. For Pull1_0, m_MessagePullMain1_0
                // becomes non-null here, so every later null check on that field in this method
                // skips creation and reuses this instance.
                case FunctionVersionManager.EnumVersion.Pull1_0:
                    this.m_MessagePullMain1_0 = CreateMessagePull1_0Library(narrow);
                    break;
                // For Pull1_1 the library is built from narrow while its FunctionVersion still
                // holds the caller's value, because no receive block has overwritten it yet at
                // this point in the method.
                case FunctionVersionManager.EnumVersion.Pull1_1:
                    this.m_MessagePullMain1_1 = CreateMessagePull1_1Library(narrow);
                    break;
                // Pull2_0 and Pull2_1 use separate fields and separate create methods, so choosing
                // one here never fills the other. A Single list that names the other version still
                // creates it later, in the receive loop.
                case FunctionVersionManager.EnumVersion.Pull2_0:
                    this.m_MessagePullMain2_0 = CreateMessagePull2_0Library(narrow);
                    break;
                // With Version Pull2_1, m_MessagePullMain2_1 is the only field this switch sets.
                // The Pull2_1 cases of the sequence and job switches below read exactly this
                // field.
                case FunctionVersionManager.EnumVersion.Pull2_1:
                    this.m_MessagePullMain2_1 = CreateMessagePull2_1Library(narrow);
                    break;
                // For example, Version Pull2_5 sets m_MessagePullMain2_5 here. In the all-versions
                // branch the Pull2_5 block then finds it non-null, skips creation and only adds
                // its receiver, so that branch creates one library fewer than it has blocks.
                case FunctionVersionManager.EnumVersion.Pull2_5:
                    this.m_MessagePullMain2_5 = CreateMessagePull2_5Library(narrow);
                    break;
                // Pull3_5 and Pull3_6 have separate fields. A Pull3_5 main Version leaves
                // m_MessagePullMain3_6 null, so in the all-versions branch the Pull3_6 block
                // creates it, with narrow's version first set to Pull3_6.
                case FunctionVersionManager.EnumVersion.Pull3_5:
                    this.m_MessagePullMain3_5 = CreateMessagePull3_5Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull3_6:
                    this.m_MessagePullMain3_6 = CreateMessagePull3_6Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_0:
                    this.m_MessagePullMain4_0 = CreateMessagePull4_0Library(narrow);
                    break;
                // Any Pull4_x Version is handled the same way: one create call and one field
                // assigned. Nothing is added to m_DevReqManagerCollection yet, because receivers
                // are added only after both the library switch and the sequence switch have run.
                case FunctionVersionManager.EnumVersion.Pull4_5:
                    this.m_MessagePullMain4_5 = CreateMessagePull4_5Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_6:
                    this.m_MessagePullMain4_6 = CreateMessagePull4_6Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_7:
                    this.m_MessagePullMain4_7 = CreateMessagePull4_7Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_8:
                    this.m_MessagePullMain4_8 = CreateMessagePull4_8Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_9:
                    this.m_MessagePullMain4_9 = CreateMessagePull4_9Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_10:
                    this.m_MessagePullMain4_10 = CreateMessagePull4_10Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_12:
                    this.m_MessagePullMain4_12 = CreateMessagePull4_12Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_13:
                    this.m_MessagePullMain4_13 = CreateMessagePull4_13Library(narrow);
                    break;
                // Browser versions are stored in the m_MessagePullBrowserMain fields. A browser
                // Version therefore leaves every m_MessagePullMain field null until the receive
                // step, and in the all-versions branch all sixteen Pull blocks create their
                // libraries.
                case FunctionVersionManager.EnumVersion.PullBrowser1_0:
                    this.m_MessagePullBrowserMain1_0 = CreateMessagePullBrowser1_0Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser1_1:
                    this.m_MessagePullBrowserMain1_1 = CreateMessagePullBrowser1_1Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser1_5:
                    this.m_MessagePullBrowserMain1_5 = CreateMessagePullBrowser1_5Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser3_5:
                    this.m_MessagePullBrowserMain3_5 = CreateMessagePullBrowser3_5Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser3_6:
                    this.m_MessagePullBrowserMain3_6 = CreateMessagePullBrowser3_6Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_0:
                    this.m_MessagePullBrowserMain4_0 = CreateMessagePullBrowser4_0Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_1:
                    this.m_MessagePullBrowserMain4_1 = CreateMessagePullBrowser4_1Library(narrow);
                    break;
                // PullBrowser4_5 and Pull4_5 carry the same numbers but use different fields and
                // create methods, so choosing one here leaves the other's field null.
                case FunctionVersionManager.EnumVersion.PullBrowser4_5:
                    this.m_MessagePullBrowserMain4_5 = CreateMessagePullBrowser4_5Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_8:
                    this.m_MessagePullBrowserMain4_8 = CreateMessagePullBrowser4_8Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_9:
                    this.m_MessagePullBrowserMain4_9 = CreateMessagePullBrowser4_9Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_10:
                    this.m_MessagePullBrowserMain4_10 = CreateMessagePullBrowser4_10Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_12:
                    this.m_MessagePullBrowserMain4_12 = CreateMessagePullBrowser4_12Library(narrow);
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_13:
                    // With Version PullBrowser4_13 this field is already set when the all-versions
                    // branch reaches its last block. That block is then skipped, which changes the
                    // FunctionVersion that narrow ends with.
                    this.m_MessagePullBrowserMain4_13 = CreateMessagePullBrowser4_13Library(narrow);
                    break;
                // If Version matches no case, the error is logged as fatal and thrown, and nothing
                // else is set up.
                default:
                    {
                        // The exception is built from NOT_SUPPORTED_FUNCTION_VERSION, and the next
                        // line logs sdkex.Message. The logged text is therefore the same text the
                        // caller sees on the exception.
                        SDKLibraryNotSupportedException sdkex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        // The fatal log is written before the throw, using this manager's
                        // m_MFPLogInfo, so the failure is recorded even when a caller catches the
                        // exception.
                        SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                        // When this throws, m_FunctionVersionManager has already been assigned.
                        // m_SequenceManager, m_JobManager, m_SessionManager and m_Configuration
                        // have not been touched by this call.
                        throw sdkex;
                    }
            }
            #endregion

            #region 個別FV版SDK用FUNCTION_VERSION

            // This switch has to run after the one above, because each Sequence is built from the
            // library field that switch assigned. Run earlier, it would receive null.
            switch (this.m_FunctionVersionManager.Version)
            {

                // Each Sequence takes the library the first switch stored for the same Version.
                // For Pull1_0 it receives m_MessagePullMain1_0, which is non-null by this point
                // because the Pull1_0 case above has just assigned it.
                case FunctionVersionManager.EnumVersion.Pull1_0:
                    this.m_SequenceManager = new SeqV1_0.Sequence(this.m_MessagePullMain1_0);
                    // The log info is set on the new sequence right after it is built, so it is in
                    // place before any receiver or job is created.
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                // m_SequenceManager is a single field shared by all versions, so each call assigns
                // exactly one Sequence, here the V1_1 type. The concrete type and the library
                // field passed in are the only things that differ between cases.
                case FunctionVersionManager.EnumVersion.Pull1_1:
                    this.m_SequenceManager = new SeqV1_1.Sequence(this.m_MessagePullMain1_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull2_0:
                    this.m_SequenceManager = new SeqV2_0.Sequence(this.m_MessagePullMain2_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull2_1:
                    this.m_SequenceManager = new SeqV2_1.Sequence(this.m_MessagePullMain2_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull2_5:
                    this.m_SequenceManager = new SeqV2_5.Sequence(this.m_MessagePullMain2_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                // For example, Version Pull3_5 gives a SeqV3_5.Sequence built over
                // m_MessagePullMain3_5, the instance created by the Pull3_5 case of the library
                // switch.
                case FunctionVersionManager.EnumVersion.Pull3_5:
                    this.m_SequenceManager = new SeqV3_5.Sequence(this.m_MessagePullMain3_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull3_6:
                    this.m_SequenceManager = new SeqV3_6.Sequence(this.m_MessagePullMain3_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // The Pull4_x sequence cases pair each SeqV4_x type with the m_MessagePullMain4_x
                // field of the same numbers. Changing one side without the other would hand a
                // Sequence a library that the first switch did not create, which is null at this
                // point.
                case FunctionVersionManager.EnumVersion.Pull4_0:
                    this.m_SequenceManager = new SeqV4_0.Sequence(this.m_MessagePullMain4_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_5:
                    this.m_SequenceManager = new SeqV4_5.Sequence(this.m_MessagePullMain4_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_6:
                    this.m_SequenceManager = new SeqV4_6.Sequence(this.m_MessagePullMain4_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_7:
                    this.m_SequenceManager = new SeqV4_7.Sequence(this.m_MessagePullMain4_7);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_8:
                    this.m_SequenceManager = new SeqV4_8.Sequence(this.m_MessagePullMain4_8);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_9:
                    this.m_SequenceManager = new SeqV4_9.Sequence(this.m_MessagePullMain4_9);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_10:
                    this.m_SequenceManager = new SeqV4_10.Sequence(this.m_MessagePullMain4_10);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_12:
                    this.m_SequenceManager = new SeqV4_12.Sequence(this.m_MessagePullMain4_12);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_13:
                    this.m_SequenceManager = new SeqV4_13.Sequence(this.m_MessagePullMain4_13);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Browser Sequences come from the MessagePullBrowser namespaces and take the
                // browser library fields. A PullBrowser1_0 Version therefore never passes a Pull
                // library to the sequence manager.
                case FunctionVersionManager.EnumVersion.PullBrowser1_0:
                    this.m_SequenceManager = new SeqPB1_0.Sequence(this.m_MessagePullBrowserMain1_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser1_1:
                    this.m_SequenceManager = new SeqPB1_1.Sequence(this.m_MessagePullBrowserMain1_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser1_5:
                    this.m_SequenceManager = new SeqPB1_5.Sequence(this.m_MessagePullBrowserMain1_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser3_5:
                    this.m_SequenceManager = new SeqPB3_5.Sequence(this.m_MessagePullBrowserMain3_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser3_6:
                    this.m_SequenceManager = new SeqPB3_6.Sequence(this.m_MessagePullBrowserMain3_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser4_0:
                    this.m_SequenceManager = new SeqPB4_0.Sequence(this.m_MessagePullBrowserMain4_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_1:
                    this.m_SequenceManager = new SeqPB4_1.Sequence(this.m_MessagePullBrowserMain4_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser4_5:
                    this.m_SequenceManager = new SeqPB4_5.Sequence(this.m_MessagePullBrowserMain4_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_8:
                    this.m_SequenceManager = new SeqPB4_8.Sequence(this.m_MessagePullBrowserMain4_8);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_9:
                    this.m_SequenceManager = new SeqPB4_9.Sequence(this.m_MessagePullBrowserMain4_9);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_10:
                    this.m_SequenceManager = new SeqPB4_10.Sequence(this.m_MessagePullBrowserMain4_10);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_12:
                    this.m_SequenceManager = new SeqPB4_12.Sequence(this.m_MessagePullBrowserMain4_12);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // PullBrowser4_13 is the last case. Its Sequence reads
                // m_MessagePullBrowserMain4_13, which the matching case of the first switch has
                // set.
                case FunctionVersionManager.EnumVersion.PullBrowser4_13:
                    this.m_SequenceManager = new SeqPB4_13.Sequence(this.m_MessagePullBrowserMain4_13);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Same not-supported handling as the library switch. In practice that switch has
                // already thrown for the same Version.
                default:
                    {
                        // The exception is created, logged and thrown the same way as in the first
                        // switch, so a caller sees one exception type and one message for an
                        // unsupported Version wherever it is detected.
                        SDKLibraryNotSupportedException sdkex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                        throw sdkex;
                    }
            }

            #endregion

            // Single registers receivers only for the listed versions. Any other type registers
            // one receiver for every supported version.
            if (receiveFVType == DeviceCommunicationSettingNS.ReceiveFunctionVersionType.Single)
            {
                // With no list given, the only version listened on is the one in the setting. For
                // example, a setting of Pull4_5 gives a one-entry list {Pull4_5}.
                if (receiveFVList == null)
                {
                    //1. リスト指定無しの場合でSingleの場合はfunctionVersionをリストに追加する。
                    rcvFVList = new DeviceCommunicationSettingNS.ReceiveFunctionVersionList();
                    // The value added is read from narrow after SetDeviceDescriptionParameter and
                    // before any overwrite in the loop below. It therefore comes from the same
                    // FunctionVersionSetting object FunctionVersionManager was built from, still
                    // unchanged.
                    rcvFVList.Add(narrow.FunctionVersionSetting.FunctionVersion);
                }
                else
                {
                    //2. リスト指定ありの場合した内容をcontextにセットする為に再セット
                    rcvFVList = receiveFVList.Clone();
                }

                // An empty list adds no receivers. A version listed twice adds two Receive objects
                // that share one library, because the library is created only while its field is
                // still null.
                foreach (FunctionVersionNS.FunctionVersion fv in rcvFVList.FunctionVersion)
                {
                    // A version outside the cases below throws partway through the loop. Receivers
                    // already added for earlier entries stay in m_DevReqManagerCollection.
                    switch (FunctionVersionManager.ToEnumVersion(fv))
                    {
                        // ToEnumVersion maps each list entry to the enum used by every switch
                        // here. For Pull1_0 the receiver is always added. A library is created
                        // only when the main Version was not Pull1_0 and no earlier list entry has
                        // already created it.
                        case FunctionVersionManager.EnumVersion.Pull1_0:
                            // This null test is what lets entries share a library. Either the
                            // first switch or an earlier pass of this loop may already have filled
                            // the field, and in both cases the existing instance is kept.
                            if (this.m_MessagePullMain1_0 == null)
                            {
                                // FunctionVersion is set to this entry before the library is
                                // created, so the library is built for this version and not the
                                // main one. The value stays in narrow afterwards, and narrow is
                                // what gets stored at the end.
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                // The create call reads narrow after the overwrite above. The
                                // library is therefore made for Pull1_0 even when the main Version
                                // is something else, for example Pull4_5.
                                this.m_MessagePullMain1_0 = CreateMessagePull1_0Library(narrow);
                            }
                            // The receiver is added whether the library was just created or
                            // already existed, for example the main-version library from the first
                            // switch.
                            this.m_DevReqManagerCollection.Add(new RecvFVV1_0.Receive(this.m_MessagePullMain1_0));
                            break;

                        case FunctionVersionManager.EnumVersion.Pull1_1:
                            if (this.m_MessagePullMain1_1 == null)
                            {
                                // Same pattern as Pull1_0: set the version on narrow, then create
                                // the library only if it is missing.
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain1_1 = CreateMessagePull1_1Library(narrow);
                            }
                            // In Single mode with list {Pull1_1} and Version Pull1_1, exactly one
                            // receiver is added here, over the library from the first switch, and
                            // no new library is created.
                            this.m_DevReqManagerCollection.Add(new RecvFVV1_1.Receive(this.m_MessagePullMain1_1));
                            break;

                        // Worked example with Version Pull4_5 and list {Pull2_0, Pull4_5}. This
                        // case creates m_MessagePullMain2_0 with narrow set to Pull2_0. The
                        // Pull4_5 case then finds its field filled and only adds a receiver, so
                        // narrow stays at Pull2_0 for the final store.
                        case FunctionVersionManager.EnumVersion.Pull2_0:
                            if (this.m_MessagePullMain2_0 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain2_0 = CreateMessagePull2_0Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV2_0.Receive(this.m_MessagePullMain2_0));
                            break;

                        // A Pull2_1 entry never reuses the Pull2_0 or Pull2_5 library, because
                        // each version tests and fills only its own field.
                        case FunctionVersionManager.EnumVersion.Pull2_1:
                            if (this.m_MessagePullMain2_1 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain2_1 = CreateMessagePull2_1Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV2_1.Receive(this.m_MessagePullMain2_1));
                            break;

                        // For example, list {Pull2_5, Pull2_5} with Version Pull1_0 creates
                        // m_MessagePullMain2_5 on the first pass. On the second pass creation is
                        // skipped and a second receiver is added over the same instance.
                        case FunctionVersionManager.EnumVersion.Pull2_5:
                            if (this.m_MessagePullMain2_5 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain2_5 = CreateMessagePull2_5Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV2_5.Receive(this.m_MessagePullMain2_5));
                            break;

                        case FunctionVersionManager.EnumVersion.Pull3_5:
                            if (this.m_MessagePullMain3_5 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain3_5 = CreateMessagePull3_5Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV3_5.Receive(this.m_MessagePullMain3_5));
                            break;

                        case FunctionVersionManager.EnumVersion.Pull3_6:
                            if (this.m_MessagePullMain3_6 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain3_6 = CreateMessagePull3_6Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV3_6.Receive(this.m_MessagePullMain3_6));
                            break;
                        case FunctionVersionManager.EnumVersion.Pull4_0:
                            if (this.m_MessagePullMain4_0 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_0 = CreateMessagePull4_0Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_0.Receive(this.m_MessagePullMain4_0));
                            break;
                        // For example, list {Pull4_5, PullBrowser4_5} with Version Pull4_5. This
                        // case only adds a receiver, and then the PullBrowser4_5 case creates its
                        // library with narrow set to PullBrowser4_5. The result is two receivers
                        // and one new library.
                        case FunctionVersionManager.EnumVersion.Pull4_5:
                            if (this.m_MessagePullMain4_5 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_5 = CreateMessagePull4_5Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_5.Receive(this.m_MessagePullMain4_5));
                            break;
                        case FunctionVersionManager.EnumVersion.Pull4_6:
                            if (this.m_MessagePullMain4_6 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_6 = CreateMessagePull4_6Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_6.Receive(this.m_MessagePullMain4_6));
                            break;
                        case FunctionVersionManager.EnumVersion.Pull4_7:
                            if (this.m_MessagePullMain4_7 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_7 = CreateMessagePull4_7Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_7.Receive(this.m_MessagePullMain4_7));
                            break;
                        case FunctionVersionManager.EnumVersion.Pull4_8:
                            if (this.m_MessagePullMain4_8 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_8 = CreateMessagePull4_8Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_8.Receive(this.m_MessagePullMain4_8));
                            break;
                        case FunctionVersionManager.EnumVersion.Pull4_9:
                            if (this.m_MessagePullMain4_9 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_9 = CreateMessagePull4_9Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_9.Receive(this.m_MessagePullMain4_9));
                            break;
                        case FunctionVersionManager.EnumVersion.Pull4_10:
                            if (this.m_MessagePullMain4_10 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_10 = CreateMessagePull4_10Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_10.Receive(this.m_MessagePullMain4_10));
                            break;
                        case FunctionVersionManager.EnumVersion.Pull4_12:
                            if (this.m_MessagePullMain4_12 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_12 = CreateMessagePull4_12Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_12.Receive(this.m_MessagePullMain4_12));
                            break;
                        // Pull4_13 is the last Pull case. List entries are handled in list order,
                        // not in the order of these cases, so the entry that comes last in the
                        // list and still needs a library decides narrow's final FunctionVersion.
                        case FunctionVersionManager.EnumVersion.Pull4_13:
                            if (this.m_MessagePullMain4_13 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullMain4_13 = CreateMessagePull4_13Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVV4_13.Receive(this.m_MessagePullMain4_13));
                            break;

                        // The browser versions use separate library fields, so a Pull entry and a
                        // PullBrowser entry with the same numbers never share a library.
                        case FunctionVersionManager.EnumVersion.PullBrowser1_0:
                            // A browser entry checks only its own browser field. With a Pull main
                            // Version this field is still null, so the first PullBrowser1_0 entry
                            // always creates the library.
                            if (this.m_MessagePullBrowserMain1_0 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain1_0 = CreateMessagePullBrowser1_0Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB1_0.Receive(this.m_MessagePullBrowserMain1_0));
                            break;

                        case FunctionVersionManager.EnumVersion.PullBrowser1_1:
                            if (this.m_MessagePullBrowserMain1_1 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain1_1 = CreateMessagePullBrowser1_1Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB1_1.Receive(this.m_MessagePullBrowserMain1_1));
                            break;

                        case FunctionVersionManager.EnumVersion.PullBrowser1_5:
                            if (this.m_MessagePullBrowserMain1_5 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain1_5 = CreateMessagePullBrowser1_5Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB1_5.Receive(this.m_MessagePullBrowserMain1_5));
                            break;

                        case FunctionVersionManager.EnumVersion.PullBrowser3_5:
                            if (this.m_MessagePullBrowserMain3_5 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain3_5 = CreateMessagePullBrowser3_5Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB3_5.Receive(this.m_MessagePullBrowserMain3_5));
                            break;

                        case FunctionVersionManager.EnumVersion.PullBrowser3_6:
                            if (this.m_MessagePullBrowserMain3_6 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain3_6 = CreateMessagePullBrowser3_6Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB3_6.Receive(this.m_MessagePullBrowserMain3_6));
                            break;

                        case FunctionVersionManager.EnumVersion.PullBrowser4_0:
                            if (this.m_MessagePullBrowserMain4_0 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_0 = CreateMessagePullBrowser4_0Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_0.Receive(this.m_MessagePullBrowserMain4_0));
                            break;
                        // PullBrowser4_1 follows the same rule as the other browser cases: the
                        // version is set on narrow and the library is created only when
                        // m_MessagePullBrowserMain4_1 is null, and a receiver is added in either
                        // case.
                        case FunctionVersionManager.EnumVersion.PullBrowser4_1:
                            if (this.m_MessagePullBrowserMain4_1 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_1 = CreateMessagePullBrowser4_1Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_1.Receive(this.m_MessagePullBrowserMain4_1));
                            break;
                        case FunctionVersionManager.EnumVersion.PullBrowser4_5:
                            if (this.m_MessagePullBrowserMain4_5 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_5 = CreateMessagePullBrowser4_5Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_5.Receive(this.m_MessagePullBrowserMain4_5));
                            break;
                        case FunctionVersionManager.EnumVersion.PullBrowser4_8:
                            if (this.m_MessagePullBrowserMain4_8 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_8 = CreateMessagePullBrowser4_8Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_8.Receive(this.m_MessagePullBrowserMain4_8));
                            break;
                        case FunctionVersionManager.EnumVersion.PullBrowser4_9:
                            if (this.m_MessagePullBrowserMain4_9 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_9 = CreateMessagePullBrowser4_9Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_9.Receive(this.m_MessagePullBrowserMain4_9));
                            break;
                        case FunctionVersionManager.EnumVersion.PullBrowser4_10:
                            if (this.m_MessagePullBrowserMain4_10 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_10 = CreateMessagePullBrowser4_10Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_10.Receive(this.m_MessagePullBrowserMain4_10));
                            break;
                        case FunctionVersionManager.EnumVersion.PullBrowser4_12:
                            if (this.m_MessagePullBrowserMain4_12 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_12 = CreateMessagePullBrowser4_12Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_12.Receive(this.m_MessagePullBrowserMain4_12));
                            break;
                        // With Version PullBrowser4_13 and that version in the list, this case
                        // only wraps the library from the first switch, and narrow is not
                        // overwritten by this entry.
                        case FunctionVersionManager.EnumVersion.PullBrowser4_13:
                            if (this.m_MessagePullBrowserMain4_13 == null)
                            {
                                narrow.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_MessagePullBrowserMain4_13 = CreateMessagePullBrowser4_13Library(narrow);
                            }
                            this.m_DevReqManagerCollection.Add(new RecvFVPB4_13.Receive(this.m_MessagePullBrowserMain4_13));
                            break;
                        // Logged as fatal and thrown. Libraries and receivers created for earlier
                        // entries are not rolled back.
                        default:
                            {
                                // The throw leaves the foreach, so entries after the unsupported
                                // one are never examined. m_SessionManager and m_JobManager are
                                // not set by this call.
                                SDKLibraryNotSupportedException sdkex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                                SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                                throw sdkex;
                            }
                    }
                }
            }
            else
            {
                //1. PullV1
                if (this.m_MessagePullMain1_0 == null)
                {
                    // Each block sets narrow's version before creating its library, so narrow ends
                    // up holding the last version created in this branch. If every field was
                    // already set, it keeps the version it had before.
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull1_0);
                    // With Version Pull1_0 this block is skipped and narrow keeps its incoming
                    // FunctionVersion for now. For any other Version, the library is created here
                    // for Pull1_0.
                    this.m_MessagePullMain1_0 = CreateMessagePull1_0Library(narrow);
                }
                // Every supported version gets a receiver here, including the main one, whose
                // library comes from the first switch.
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Receive.Receive(this.m_MessagePullMain1_0));

                //2. PullV1_1
                if (this.m_MessagePullMain1_1 == null)
                {
                    // ToFunctionVersion goes from the enum to the FunctionVersion type the setting
                    // holds. This is the opposite direction to the ToEnumVersion call in the
                    // Single loop.
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull1_1);
                    this.m_MessagePullMain1_1 = CreateMessagePull1_1Library(narrow);
                }
                // The fully qualified Receive type here is the same type the RecvFVV1_1 alias
                // names in the Single branch. Each library field is wrapped in the Receive class
                // from its own version's namespace.
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Receive.Receive(this.m_MessagePullMain1_1));

                //3. PullV2
                if (this.m_MessagePullMain2_0 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull2_0);
                    this.m_MessagePullMain2_0 = CreateMessagePull2_0Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Receive.Receive(this.m_MessagePullMain2_0));

                //4. PullV2_1
                if (this.m_MessagePullMain2_1 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull2_1);
                    this.m_MessagePullMain2_1 = CreateMessagePull2_1Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Receive.Receive(this.m_MessagePullMain2_1));

                //5. PullV2_5
                if (this.m_MessagePullMain2_5 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull2_5);
                    this.m_MessagePullMain2_5 = CreateMessagePull2_5Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Receive.Receive(this.m_MessagePullMain2_5));

                //6. PullV3_5
                if (this.m_MessagePullMain3_5 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull3_5);
                    this.m_MessagePullMain3_5 = CreateMessagePull3_5Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Receive.Receive(this.m_MessagePullMain3_5));

                //7. PullV3_6
                if (this.m_MessagePullMain3_6 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull3_6);
                    this.m_MessagePullMain3_6 = CreateMessagePull3_6Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Receive.Receive(this.m_MessagePullMain3_6));

                //8. PullV4_0
                if (this.m_MessagePullMain4_0 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_0);
                    this.m_MessagePullMain4_0 = CreateMessagePull4_0Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Receive.Receive(this.m_MessagePullMain4_0));

                //9. PullV4_5
                if (this.m_MessagePullMain4_5 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_5);
                    this.m_MessagePullMain4_5 = CreateMessagePull4_5Library(narrow);
                }
                // Worked example: Version Pull4_5 reaches this block with m_MessagePullMain4_5
                // already set, so only its receiver is added. Each of the other 28 blocks in this
                // branch creates a library, and 29 receivers are added in total.
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Receive.Receive(this.m_MessagePullMain4_5));

                //10. PullV4_6
                if (this.m_MessagePullMain4_6 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_6);
                    this.m_MessagePullMain4_6 = CreateMessagePull4_6Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Receive.Receive(this.m_MessagePullMain4_6));

                //11. PullV4_7
                if (this.m_MessagePullMain4_7 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_7);
                    this.m_MessagePullMain4_7 = CreateMessagePull4_7Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Receive.Receive(this.m_MessagePullMain4_7));

                //12. PullV4_8
                if (this.m_MessagePullMain4_8 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_8);
                    this.m_MessagePullMain4_8 = CreateMessagePull4_8Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Receive.Receive(this.m_MessagePullMain4_8));

                //13. PullV4_9
                if (this.m_MessagePullMain4_9 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_9);
                    this.m_MessagePullMain4_9 = CreateMessagePull4_9Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Receive.Receive(this.m_MessagePullMain4_9));

                //14. PullV4_10
                if (this.m_MessagePullMain4_10 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_10);
                    this.m_MessagePullMain4_10 = CreateMessagePull4_10Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Receive.Receive(this.m_MessagePullMain4_10));

                //15. PullV4_12
                if (this.m_MessagePullMain4_12 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_12);
                    this.m_MessagePullMain4_12 = CreateMessagePull4_12Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Receive.Receive(this.m_MessagePullMain4_12));

                //16. PullV4_13
                if (this.m_MessagePullMain4_13 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_13);
                    this.m_MessagePullMain4_13 = CreateMessagePull4_13Library(narrow);
                }
                // After the sixteen Pull blocks, this branch has added sixteen receivers, one per
                // Pull version, in block order.
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Receive.Receive(this.m_MessagePullMain4_13));

                //1. PullBrowserV1_0
                if (this.m_MessagePullBrowserMain1_0 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser1_0);
                    this.m_MessagePullBrowserMain1_0 = CreateMessagePullBrowser1_0Library(narrow);
                }
                // The browser blocks come after the Pull blocks. Receivers added by this branch
                // therefore sit in m_DevReqManagerCollection with all Pull versions first and the
                // browser versions after them.
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Receive.Receive(this.m_MessagePullBrowserMain1_0));

                //2. PullBrowserV1_1
                if (this.m_MessagePullBrowserMain1_1 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser1_1);
                    this.m_MessagePullBrowserMain1_1 = CreateMessagePullBrowser1_1Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Receive.Receive(this.m_MessagePullBrowserMain1_1));

                //3. PullBrowserV1_5
                if (this.m_MessagePullBrowserMain1_5 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser1_5);
                    this.m_MessagePullBrowserMain1_5 = CreateMessagePullBrowser1_5Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Receive.Receive(this.m_MessagePullBrowserMain1_5));

                //4. PullBrowserV3_5
                if (this.m_MessagePullBrowserMain3_5 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser3_5);
                    this.m_MessagePullBrowserMain3_5 = CreateMessagePullBrowser3_5Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Receive.Receive(this.m_MessagePullBrowserMain3_5));

                //5. PullBrowserV3_6
                if (this.m_MessagePullBrowserMain3_6 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser3_6);
                    this.m_MessagePullBrowserMain3_6 = CreateMessagePullBrowser3_6Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Receive.Receive(this.m_MessagePullBrowserMain3_6));

                //6. PullBrowserV4_0
                if (this.m_MessagePullBrowserMain4_0 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_0);
                    this.m_MessagePullBrowserMain4_0 = CreateMessagePullBrowser4_0Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Receive.Receive(this.m_MessagePullBrowserMain4_0));
                //7. PullBrowserV4_1
                if (this.m_MessagePullBrowserMain4_1 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_1);
                    // Every create call in this branch gets the same narrow object. The calls
                    // differ only in the FunctionVersion written just before each one.
                    this.m_MessagePullBrowserMain4_1 = CreateMessagePullBrowser4_1Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Receive.Receive(this.m_MessagePullBrowserMain4_1));
                //8. PullBrowserV4_5
                if (this.m_MessagePullBrowserMain4_5 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_5);
                    this.m_MessagePullBrowserMain4_5 = CreateMessagePullBrowser4_5Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Receive.Receive(this.m_MessagePullBrowserMain4_5));

                //9. PullBrowserV4_8
                if (this.m_MessagePullBrowserMain4_8 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_8);
                    this.m_MessagePullBrowserMain4_8 = CreateMessagePullBrowser4_8Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Receive.Receive(this.m_MessagePullBrowserMain4_8));

                //10. PullBrowserV4_9
                if (this.m_MessagePullBrowserMain4_9 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_9);
                    this.m_MessagePullBrowserMain4_9 = CreateMessagePullBrowser4_9Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Receive.Receive(this.m_MessagePullBrowserMain4_9));

                //11. PullBrowserV4_10
                if (this.m_MessagePullBrowserMain4_10 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_10);
                    this.m_MessagePullBrowserMain4_10 = CreateMessagePullBrowser4_10Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Receive.Receive(this.m_MessagePullBrowserMain4_10));

                //12. PullBrowserV4_12
                if (this.m_MessagePullBrowserMain4_12 == null)
                {
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_12);
                    this.m_MessagePullBrowserMain4_12 = CreateMessagePullBrowser4_12Library(narrow);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Receive.Receive(this.m_MessagePullBrowserMain4_12));

                //13. PullBrowserV4_13
                if (this.m_MessagePullBrowserMain4_13 == null)
                {
                    // As the last block, this decides the stored FunctionVersion whenever it runs.
                    // For any Version other than PullBrowser4_13, narrow ends holding
                    // PullBrowser4_13. With that Version the block is skipped, and narrow ends at
                    // PullBrowser4_12 from the block before.
                    narrow.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_13);
                    this.m_MessagePullBrowserMain4_13 = CreateMessagePullBrowser4_13Library(narrow);
                }
                // This method only appends to the collection and never removes from it. The order
                // of the receivers follows the order of the blocks above.
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Receive.Receive(this.m_MessagePullBrowserMain4_13));

                // In this branch the stored receive list is built from these explicit entries. It
                // is not read back from m_DevReqManagerCollection.
                rcvFVList = new DeviceCommunicationSettingNS.ReceiveFunctionVersionList();
                // Each entry is converted from the enum with ToFunctionVersion, the same
                // conversion used when narrow's version is set in the blocks above.
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull1_0));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull1_1));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull2_0));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull2_5));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull3_5));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull3_6));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_0));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_5));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_6));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_7));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_8));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_9));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_10));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_12));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Pull4_13));
                // The browser entries come after all the Pull entries, the same Pull-then-browser
                // order the blocks above use when they append receivers.
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser1_0));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser1_5));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser3_5));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser3_6));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_0));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_1));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_5));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_8));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_9));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_10));
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_12));
                // The list is built from fixed entries. It does not depend on which libraries this
                // call created, so it comes out the same for every main Version.
                rcvFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.PullBrowser4_13));
            }

            // The session manager is created after every library exists and before the job
            // manager. Its confirm events are routed to OnEventSessionConfirm.
            this.m_SessionManager = new SessionManager(narrow.SessionSetting);
            // The handler is attached straight after construction, before the job manager is
            // created and before the configuration is stored.
            this.m_SessionManager.EventSessionConfirm += new SessionConfirmEventHandler(this.OnEventSessionConfirm);

            #region マルチFV版コンストラクタ
            // This switch also relies on the main-version library assigned by the first switch, so
            // it has to stay after that switch.
            switch (this.m_FunctionVersionManager.Version)
            {

                // The Job for Pull1_0 takes m_MessagePullMain1_0. This is the same instance the
                // sequence manager was given, because the receive step never replaces a field that
                // is already non-null.
                case FunctionVersionManager.EnumVersion.Pull1_0:
                    this.m_JobManager = new JobV1_0.Job(this.m_MessagePullMain1_0);
                    // The log info is set on the job manager right after construction, the same as
                    // for the sequence manager.
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull1_1:
                    this.m_JobManager = new JobV1_1.Job(this.m_MessagePullMain1_1);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull2_0:
                    this.m_JobManager = new JobV2_0.Job(this.m_MessagePullMain2_0);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull2_1:
                    this.m_JobManager = new JobV2_1.Job(this.m_MessagePullMain2_1);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull2_5:
                    this.m_JobManager = new JobV2_5.Job(this.m_MessagePullMain2_5);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull3_5:
                    this.m_JobManager = new JobV3_5.Job(this.m_MessagePullMain3_5);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull3_6:
                    this.m_JobManager = new JobV3_6.Job(this.m_MessagePullMain3_6);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.Pull4_0:
                    this.m_JobManager = new JobV4_0.Job(this.m_MessagePullMain4_0);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // For example, Version Pull4_5 ends with m_SequenceManager, m_JobManager and, when
                // Pull4_5 is listened on, the Pull4_5 receiver all built on the one
                // m_MessagePullMain4_5 instance from the first switch.
                case FunctionVersionManager.EnumVersion.Pull4_5:
                    this.m_JobManager = new JobV4_5.Job(this.m_MessagePullMain4_5);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_6:
                    this.m_JobManager = new JobV4_6.Job(this.m_MessagePullMain4_6);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_7:
                    this.m_JobManager = new JobV4_7.Job(this.m_MessagePullMain4_7);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_8:
                    this.m_JobManager = new JobV4_8.Job(this.m_MessagePullMain4_8);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_9:
                    this.m_JobManager = new JobV4_9.Job(this.m_MessagePullMain4_9);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_10:
                    this.m_JobManager = new JobV4_10.Job(this.m_MessagePullMain4_10);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_12:
                    this.m_JobManager = new JobV4_12.Job(this.m_MessagePullMain4_12);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.Pull4_13:
                    this.m_JobManager = new JobV4_13.Job(this.m_MessagePullMain4_13);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Browser Jobs come from the JobPB aliases and are built on the browser library
                // fields, the same fields the browser Sequence cases use.
                case FunctionVersionManager.EnumVersion.PullBrowser1_0:
                    this.m_JobManager = new JobPB1_0.Job(this.m_MessagePullBrowserMain1_0);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser1_1:
                    this.m_JobManager = new JobPB1_1.Job(this.m_MessagePullBrowserMain1_1);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser1_5:
                    this.m_JobManager = new JobPB1_5.Job(this.m_MessagePullBrowserMain1_5);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser3_5:
                    this.m_JobManager = new JobPB3_5.Job(this.m_MessagePullBrowserMain3_5);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser3_6:
                    this.m_JobManager = new JobPB3_6.Job(this.m_MessagePullBrowserMain3_6);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser4_0:
                    this.m_JobManager = new JobPB4_0.Job(this.m_MessagePullBrowserMain4_0);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_1:
                    this.m_JobManager = new JobPB4_1.Job(this.m_MessagePullBrowserMain4_1);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;

                case FunctionVersionManager.EnumVersion.PullBrowser4_5:
                    this.m_JobManager = new JobPB4_5.Job(this.m_MessagePullBrowserMain4_5);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_8:
                    this.m_JobManager = new JobPB4_8.Job(this.m_MessagePullBrowserMain4_8);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_9:
                    this.m_JobManager = new JobPB4_9.Job(this.m_MessagePullBrowserMain4_9);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_10:
                    this.m_JobManager = new JobPB4_10.Job(this.m_MessagePullBrowserMain4_10);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.PullBrowser4_12:
                    this.m_JobManager = new JobPB4_12.Job(this.m_MessagePullBrowserMain4_12);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // With Version PullBrowser4_13 the job uses m_MessagePullBrowserMain4_13 from the
                // first switch. In the all-versions case the stored narrow ends at PullBrowser4_12
                // instead.
                case FunctionVersionManager.EnumVersion.PullBrowser4_13:
                    this.m_JobManager = new JobPB4_13.Job(this.m_MessagePullBrowserMain4_13);
                    this.m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // The same not-supported handling as the two earlier switches on this Version.
                default:
                    {
                        // When this throws, the session manager has already been created and
                        // subscribed and the receivers have been added, but m_Configuration is
                        // left as it was.
                        SDKLibraryNotSupportedException sdkex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                        throw sdkex;
                    }
            }

            #endregion

            // Stored after all setup, so a throw above leaves the configuration unchanged. Any
            // FunctionVersion overwritten while creating libraries is part of what is stored here.
            this.m_Configuration.DeviceCommunicationSetting = narrow;
            // This is null only if neither branch above assigned it. Both branches always assign a
            // list, possibly an empty clone.
            this.m_Configuration.ReceiveFunctionVersionList = rcvFVList;
        }

        #endregion
    }
}
