/*
 * Turns the caller's screen, confirmation and device-info requests into device request messages
 * and returns the result as an SDK status. Each public method builds a request, either empty or
 * converted from the caller's parameters, and stamps it with the function version from the main
 * control's communication settings. It then sends the request through the main control and merges
 * the returned message status into a new status whose total starts as "1". Only when the total is
 * still "1" is the response converted into the caller's ref output. AddErrorInfo is the merge step
 * shared by all three methods.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Sequence {
  /// <summary>
  /// Processing class of sequence
  /// </summary>
  internal class Sequence : SequenceManager {
    /// <summary>MainControl class</summary>
    private MessagePull2_5Library.MainControlManager m_Main;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="main">MainControl class</param>
    public Sequence(MessagePull2_5Library.MainControlManager main) {
      // The main control is kept for every request, so all calls go through one instance and share
      // its communication settings.
      m_Main = main;
    }

    /// <summary>
    /// StatusErrorInfo Add
    /// </summary>
    /// <param name="messageStatusInfo">messageStatusInfo data</param>
    /// <param name="sequenceStatusInfo">StatusInfo information to add the errors to</param>
    private void AddErrorInfo(MessagePull2_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo) {
      //----------------SDK Trace Message----------------
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

      // A null message status changes nothing, so the caller's status keeps its starting "1" and
      // counts as success.
      if (messageStatusInfo != null) {
        // "1" is treated as success; any other total status is copied over.
        if (messageStatusInfo.TotalStatus != "1") {
          // The incoming total replaces the existing one, so for example a returned "2" overwrites
          // the starting "1".
          sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
          // Entries are copied only when both the list and its inner collection exist, so a
          // failure total can still come back with no error entries.
          if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null) {
            // The list is created only when missing, so entries already in the target are kept and
            // new ones are added after them.
            if (sequenceStatusInfo.ErrorInfoList == null) {
              sequenceStatusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
            }
            foreach (MessagePull2_5Library.IF.StatusInfoNS.StatusErrorInfo msInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo) {
              // AToB takes object arguments and a ref target, so both values are held as object,
              // and each entry gets a fresh target.
              object msToInfo = msInfo;
              object newInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
              // If an entry fails to copy it is skipped without notice, but the failure total set
              // above still stands.
              if (new CopyValue().AToB(msToInfo, ref newInfo)) {
                // The list receives a clone rather than the object filled by the copy.
                SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceInfo = ((SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)newInfo).Clone();
                sequenceStatusInfo.ErrorInfoList.Add(sequenceInfo);
              }
            }
          }
        }
      }
    }

    #region IF
    /// <summary>
    /// Communication process to acquire the device function class
    /// </summary>
    /// <param name="deviceInfo">Position to store the device information</param>
    /// <returns>The status information</returns>
    public override StatusInfo GetDeviceInfo(ref SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo) {
      //----------------SDK Trace Message----------------
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

      AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
      
      // The request carries no caller input, so only the configured function version is set.
      reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();
      SequencePullLibrary.IF.StatusInfoNS.StatusInfo retStatus = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
      // The status starts as "1" because AddErrorInfo writes only non-"1" totals, so "1" means no
      // failure was reported.
      retStatus.TotalStatus = "1";
      this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref retStatus);
      if (retStatus.TotalStatus.Equals("1")) {
        // On failure deviceInfo is not assigned, so the caller keeps whatever it held before the
        // call.
        deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
      }

      return retStatus;
    }

    /// <summary>
    /// Communication process to authenticate the machine in screen
    /// </summary>
    /// <param name="reqConfirm">Input parameters of the API</param>
    /// <param name="resConfirm">Response of each API processing</param>
    public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm) {
      //----------------SDK Trace Message----------------
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

      // Caller fields are copied into the message through the converter's key map.
      AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);

      // The version is set after conversion, so it overrides whatever the copy placed in the
      // request.
      reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      AppResExtConfirm resMessage = new AppResExtConfirm();
      SequencePullLibrary.IF.StatusInfoNS.StatusInfo retStatus = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
      retStatus.TotalStatus = "1";
      this.AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref retStatus);
      if (retStatus.TotalStatus.Equals("1")) {
        // resConfirm is replaced only on success, so on failure the caller's object stays
        // unchanged.
        resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
      }

      return retStatus;
    }
    
    /// <summary>
    /// Communication process to change the screen of the machine
    /// </summary>
    /// <param name="reqChangeScreen">Input parameters of the API</param>
    /// <returns>The status information</returns>
    public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen) {
      //----------------SDK Trace Message----------------
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

      AppReqExtChangeScreen reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

      reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      AppResExtChangeScreen resMessage = new AppResExtChangeScreen();
      SequencePullLibrary.IF.StatusInfoNS.StatusInfo retStatus = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
      retStatus.TotalStatus = "1";
      // The response object is filled by the call but never read, so only the status reaches the
      // caller.
      this.AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref retStatus);

      return retStatus;
    }
    #endregion

  }
}
