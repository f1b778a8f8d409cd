/*
 * Adapts SequencePull operations onto the MessagePull 3.6 control manager. Each public operation
 * builds or converts a MessagePull request and stamps it with the function version from the
 * manager's communication setting. It sends the request through the manager and merges the
 * returned MessagePull status into a new SequencePull status whose TotalStatus starts as "1".
 * Response data is converted back only while that status is still "1", and every operation goes
 * through the single manager given to the constructor.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert;
using StatusErrorInfoNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Sequence
{
  /// <summary>
  /// Common Sequence process class of SequencePullLibrary
  /// </summary>
  internal class Sequence : SequenceManager
  {

    /// <summary>
    /// Manager shared by every operation; it both sends the requests and supplies the function
    /// version stamped onto them.
    /// </summary>
    private DRADEVIO.OpenAPISDK.MessagePull3_6Library.MainControlManager m_Main;

    /// <summary>
    /// No null check is made here, so a null manager surfaces as a NullReferenceException on the
    /// first operation, when DeviceCommunicationSetting is read.
    /// </summary>
    public Sequence(DRADEVIO.OpenAPISDK.MessagePull3_6Library.MainControlManager main)
      : base()
    {
      m_Main = main;
    }

    /// <summary>
    /// Add Error information
    /// </summary>
    /// <param name="messageStatusInfo">MessagePull library Error information</param>
    /// <param name="sequenceStatusInfo">SequencePull library Error information</param>
    private void AddErrorInfo(
      DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
      ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

      // A null returned status, or one equal to "1", leaves sequenceStatusInfo untouched, so the
      // caller's initial "1" stands and its result conversion goes ahead.
      if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
      {
        // Overwriting TotalStatus is what stops the caller's conversion; for example a returned
        // "2" makes the caller's Equals("1") check false.
        sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
        // Without an error list only the total status is carried over.
        if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
        {
          // The list is created only when absent, so any entries already present are kept and new
          // ones are appended after them.
          if (sequenceStatusInfo.ErrorInfoList == null)
          {
            sequenceStatusInfo.ErrorInfoList =
              new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
	  }

          foreach (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
	  {
            // Both sides are held as object because AToB takes its target by ref object; the entry
            // types differ between the two libraries.
            object before = statusErrorInfo;
            object after = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
            // An entry whose copy returns false is dropped without any error being recorded.
            if (new CopyValue().AToB(before,ref after)){
              // The clone, not the copy target itself, is what goes into the list.
              StatusErrorInfoNS copyTo = ((StatusErrorInfoNS)after).Clone();
              sequenceStatusInfo.ErrorInfoList.Add(copyTo);
	    }
	  }
	}
      }
    }

    /// <summary>
    /// Public Method process of GetDeviceInfo of SequencePullLibrary
    /// </summary>
    /// <param name="deviceInfo">ResSdkIF. It is gotten by the MFP.</param>
    /// <returns>Status and error information</returns>
    public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqGet;
      DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resGet;
      // Device info needs no request conversion; only the function version is set on a fresh
      // request.
      reqGet = new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
      // Function version setting
      reqGet.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
      resGet = new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
      // Start value that AddErrorInfo keeps unless the manager reports something else.
      status.TotalStatus = "1";

      // The manager fills resGet through ref and returns its own status, which is merged straight
      // into status.
      AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqGet, ref resGet), ref status);
      if (status.TotalStatus.Equals("1"))
      {      
        // Only reached when status is still "1"; otherwise the caller's deviceInfo keeps whatever
        // it held on entry.
        deviceInfo = DeviceInfoParameter.ToResSdkIF(resGet);
      }
      return status;
    }

    /// <summary>
    /// Public Method process of Confirm of SequencePullLibrary
    /// </summary>
    /// <param name="reqConfirm"></param>
    /// <param name="resConfirm">ResSdkIF. It is gotten by the MFP.</param>
    /// <returns>Status and error information</returns>
    public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
      ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqConfirmNS;
      DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm resConfirmNS;

      // Uses the V3_6 ConfirmParameter brought in by the Convert using directive.
      reqConfirmNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert.ConfirmParameter.ToReqMessage(reqConfirm);

      //Function version setting
      reqConfirmNS.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
      resConfirmNS = new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();

      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo status =
    new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
      status.TotalStatus = "1";

      // Same merge pattern as GetDeviceInfo: the manager fills resConfirmNS and its status is
      // folded into status.
      AddErrorInfo(m_Main.AppReqExtConfirm(reqConfirmNS, ref resConfirmNS), ref status);
      if (status.TotalStatus.Equals("1"))
      {
        // resConfirm is replaced only when status is still "1"; on failure the caller's object is
        // left unchanged.
        resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert.ConfirmParameter.ToResSdkIF(resConfirmNS);
      }
      return status;
    }

    /// <summary>
    /// Public Method process of ChangeScreen of SequencePullLibrary
    /// </summary>
    /// <param name="reqChangeScreen">request parameter that need change screen</param>
    /// <returns>Status and error information</returns>
    public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqChangeScreenNS;
      DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resChangeScreenNS;

      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
      status.TotalStatus = "1";

      // Convert of SequencePull library to MessagePull library
      reqChangeScreenNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

      // Function version setting
      reqChangeScreenNS.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
      // The filled response is never converted or returned; the caller gets only the merged
      // status.
      resChangeScreenNS = new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

      AddErrorInfo(m_Main.AppReqExtChangeScreen(reqChangeScreenNS, ref resChangeScreenNS), ref status);
      return status;
    }
  }
}
