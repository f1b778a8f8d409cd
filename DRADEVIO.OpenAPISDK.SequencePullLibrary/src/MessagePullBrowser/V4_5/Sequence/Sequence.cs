/*
 * Maps sequence-style calls onto the message-pull browser 4.5 main control manager held in m_Main,
 * which the constructor sets and every call shares. Each public method builds a message request,
 * which is converted from the SDK request by a Convert parameter class except in GetDeviceInfo,
 * where it is created empty. It then stamps the request with the configured FunctionVersion, calls
 * the matching AppReqExt method with a fresh response object, and merges the returned status into
 * a new StatusInfo preset to "1" through AddErrorInfo. Only Confirm and GetDeviceInfo convert the
 * response back to SDK types, and only while that status is still "1".
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using StatusInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo;
using ErrorInfoList = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList;
using ReqConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm;
using ResConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm;
using DeviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo;
using ReqChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;
using ReqCloseApplication = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication;
using ReqSetJobReceiptState = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState;
using ReqStartPrintJob = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob;
using MessagePullAppReqExtConfirm = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using MessagePullAppResExtConfirm = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm;
using MessagePullAppReqExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;
using MessagePullAppResExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using MessagePullAppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
using MessagePullAppResExtChangeScreen = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen;
using MessagePullAppReqExtCloseApplication = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication;
using MessagePullAppResExtCloseApplication = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication;
using MessagePullAppReqExtSetJobReceiptState = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState;
using MessagePullAppResExtSetJobReceiptState = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState;
using MessagePullAppReqExtStartJob = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob;
using MessagePullAppResExtStartJob = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtStartJobNS.AppResExtStartJob;
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Sequence
{
	// Sequenceシーケンスメソッド呼び出しクラス
	class Sequence : SequenceManager
	{
		#region 内部メンバ変数

		// メッセージシーケンスメソッド呼出し用
        DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.MainControlManager m_Main = null;

		#endregion

		#region コンストラクタ

		// Sequenceシーケンスメソッド呼出しクラスコンストラクタ
		public Sequence(DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.MainControlManager main) {
			// The manager is stored without a check, so a null argument only surfaces on the first
			// call, when FunctionVersion is read through m_Main.
			this.m_Main = main;
		}

		#endregion

		#region メソッド

		// エラー情報のコピー
		private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
		{
			// コピー元がnull、TotalStatusが"1"、エラー情報なしの場合は終了
			if (messageStatusInfo == null 
			    || messageStatusInfo.TotalStatus == "1") {
				// A "1" status leaves the caller's status untouched, so
				// the pre-set "1" stands as success.
				return;
			}

			// Only reached when the message status is not "1", so the
			// result is marked failed with the device's own status value.
			sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
			// With no device error list, the caller's status is already marked failed but gets no
			// entries. So a non-"1" status with a null ErrorInfoList returns that status alone.
			if (messageStatusInfo.ErrorInfoList == null
			    || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null) {
				// Any existing ErrorInfoList on the caller's status is left as it was on this
				// path.
				return;
			}
			// The list is created only when missing, so entries are appended to a list the caller
			// already holds rather than replacing it.
			if (sequenceStatusInfo.ErrorInfoList == null) {
				// A new list is made only here, so a failure that carries error entries always
				// returns a non-null ErrorInfoList.
				sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
			}
			// Device-side entries are a 4.5 message type and must be turned into the SDK's own
			// StatusErrorInfo before they can join the SDK list.
			DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfos = messageStatusInfo.ErrorInfoList.StatusErrorInfo;
			// A zero-length array adds nothing, leaving the created list empty beside the failed
			// status.
			foreach (DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in statusErrorInfos) {
				object input = errorInfo;
				// Both sides are held as object because AToB takes its target by ref as object;
				// the cast below relies on output still being an SDK StatusErrorInfo afterwards.
				object output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
				// An entry for which AToB returns false is dropped without any sign in the result,
				// so the returned list can be shorter than the device's list.
				if (new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.CopyValue().AToB(input, ref output)) {
					// The converted entry is cloned before being added, and the copy rather than
					// the converted object goes into the list.
					DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)output).Clone();
					// Entries keep the device's order because they are appended one by one inside
					// the loop.
					sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
				}
			}
		}

		// Confirmシーケンスメソッド
		// ApplicationInterfaceMain
		public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
		{
			// The trace line is built from the runtime type name and the current method name and
			// logged with m_MFPLogInfo, which this class uses but does not declare.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// 要求電文
			MessagePullAppReqExtConfirm messageReqConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
			// The version is set after conversion, so it replaces anything the converter copied
			// into FunctionVersion with the value from the manager's communication setting.
			messageReqConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// 応答電文
			MessagePullAppResExtConfirm messageResConfirm = new MessagePullAppResExtConfirm();

			// Starting at "1" means a null status from the manager, or one whose TotalStatus is
			// "1", makes AddErrorInfo return early and leaves this call counted as a success.
			StatusInfo resStatusInfo = new StatusInfo();
			resStatusInfo.TotalStatus = "1";

			// アプリケーションとのインターフェース
			AddErrorInfo(this.m_Main.AppReqExtConfirm(messageReqConfirm, ref messageResConfirm), ref resStatusInfo);

			// On failure resConfirm is never assigned, so the caller's ref argument keeps whatever
			// value it held before the call.
			if (resStatusInfo.TotalStatus.Equals("1")) {
				// 完了
				resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.ConfirmParameter.ToResSdkIF(messageResConfirm);
			}
			// The status is a new object on each call, so callers never share error lists between
			// calls.
			return resStatusInfo;
		}

		// GetDeviceInfoシーケンスメソッド
		// ApplicationInterfaceMain
		public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// 要求電文
			MessagePullAppReqExtGetDeviceInfo messageReqGetDeviceInfo = new MessagePullAppReqExtGetDeviceInfo();
			// Apart from FunctionVersion, the request carries only what its constructor sets,
			// because no SDK input is converted for this call.
			messageReqGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// 応答電文
			MessagePullAppResExtGetDeviceInfo messageResGetDeviceInfo = new MessagePullAppResExtGetDeviceInfo();

			// Preset to "1" for the same reason as in Confirm.
			StatusInfo resSatusInfo = new StatusInfo();
			resSatusInfo.TotalStatus = "1";

			// アプリケーションとのインターフェース
			AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(messageReqGetDeviceInfo, ref messageResGetDeviceInfo), ref resSatusInfo);

			// deviceInfo is replaced only on success, and on failure the caller's object is left
			// untouched.
			if (resSatusInfo.TotalStatus.Equals("1")) {
				// 完了
				deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.DeviceInfoParameter.ToResSdkIF(messageResGetDeviceInfo);
			}
			return resSatusInfo;
		}

		// ChangeScreenシーケンスメソッド
		// ApplicationInterfaceMain
		public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// 要求電文
			MessagePullAppReqExtChangeScreen messageReqChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
			// FunctionVersion is overwritten after conversion, as in Confirm.
			messageReqChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// 応答電文
			MessagePullAppResExtChangeScreen messageResChangeScreen = new MessagePullAppResExtChangeScreen();

			StatusInfo resSatusInfo = new StatusInfo();
			resSatusInfo.TotalStatus = "1";

			// アプリケーションとのインターフェース
			AddErrorInfo(this.m_Main.AppReqExtChangeScreen(messageReqChangeScreen, ref messageResChangeScreen), ref resSatusInfo);
			// The response message is filled by the manager but discarded here, so the caller
			// learns only the status.
			return resSatusInfo;
		}

		// CloseApplicationシーケンスメソッド
		// ApplicationInterfaceMain
		public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// 要求電文
			MessagePullAppReqExtCloseApplication messageReqCloseApplication = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
			messageReqCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// 応答電文
			MessagePullAppResExtCloseApplication messageResCloseApplication = new MessagePullAppResExtCloseApplication();

			StatusInfo resSatusInfo = new StatusInfo();
			resSatusInfo.TotalStatus = "1";

			// アプリケーションとのインターフェース
			AddErrorInfo(this.m_Main.AppReqExtCloseApplication(messageReqCloseApplication, ref messageResCloseApplication), ref resSatusInfo);
			// As with ChangeScreen, nothing from the response reaches the caller; only the merged
			// status comes back.
			return resSatusInfo;
		}

		// SetJobReceiptStateシーケンスメソッド
		// ApplicationInterfaceMain
		public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// 要求電文
			MessagePullAppReqExtSetJobReceiptState messageReqSetJobReceiptState = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
			messageReqSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// 応答電文
			MessagePullAppResExtSetJobReceiptState messageResSetJobReceiptState = new MessagePullAppResExtSetJobReceiptState();

			StatusInfo resSatusInfo = new StatusInfo();
			resSatusInfo.TotalStatus = "1";

			// アプリケーションとのインターフェース
			AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(messageReqSetJobReceiptState, ref messageResSetJobReceiptState), ref resSatusInfo);
			// Only the merged status is returned, and the response object is not read after the
			// call.
			return resSatusInfo;
		}

		// StartPrintJobシーケンスメソッド
		// ApplicationInterfaceMain
		public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo StartPrintJob(ReqStartPrintJob reqStartPrintJob)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// 要求電文
			MessagePullAppReqExtStartJob messageReqStartJob = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
			messageReqStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// 応答電文
			MessagePullAppResExtStartJob messageResStartJob = new MessagePullAppResExtStartJob();

			StatusInfo resSatusInfo = new StatusInfo();
			resSatusInfo.TotalStatus = "1";

			// アプリケーションとのインターフェース
			AddErrorInfo(this.m_Main.AppReqExtStartJob(messageReqStartJob, ref messageResStartJob), ref resSatusInfo);
			// The SDK call is named StartPrintJob, but it drives the manager's AppReqExtStartJob,
			// and only that call's status comes back.
			return resSatusInfo;
		}

		#endregion

	}

}
