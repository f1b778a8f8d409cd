/*
 * Bridges message-pull 2.0 device events to the application-facing handlers of the DevReqManager
 * base class. Starting reception subscribes one private handler to each event of the shared
 * MainControlManager, and stopping detaches the same handlers. Each handler copies the caller's IP
 * address and function version into SDK event arguments, converts the incoming request or report,
 * and passes it to the matching base-class OnEvent method. Request handlers then convert the
 * application's response back into the device reply, turn any exception into an application-error
 * NACK, and stamp the configured function version on the reply. Report handlers only log
 * exceptions and send nothing back.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Receive
{
	/// <summary>
	/// Keeps no per-event state of its own beyond m_Main. Every handler builds fresh argument and
	/// reply objects, so nothing carries over from one received event to the next.
	/// </summary>
	internal class Receive : DevReqManager
	{
		#region メンバー
		/// <summary>Messageパラメータを取り扱うコントロールクラス</summary>
		private MessagePull2_0Library.MainControlManager m_Main;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Receive(MessagePull2_0Library.MainControlManager main)
		{
			// The manager is stored without a null check. Start, stop, every request handler's
			// finally block and the FunctionVersion getter all dereference it, so a null here only
			// fails later, at first use.
			m_Main = main;
		}
		#endregion

		#region パブリックメソッド

		#region 受信管理
		/// <summary>
		/// 受信待ち開始
		/// </summary>
		public override void StartReceiveEventControl(bool isCreateCache)
		{
			// Traces entry using the runtime type name, so a subclass shows its own name in the
			// log rather than Receive.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			// The cache flag is handed to the manager unchanged; this class does not read it
			// anywhere else.
			m_Main.StartReceiveEventControl(isCreateCache);

			//イベント登録
			m_Main.EventAuthenticate += new MessagePull2_0Library.AuthenticateEventHandler(OnEventAuthenticate);
			// Thirteen handlers are attached in all. Each call to this method adds one more
			// subscription of every handler, and StopReceiveEventControl removes one, so calls
			// must be paired for each event to reach its handler exactly once.
			m_Main.EventGetControlData += new MessagePull2_0Library.GetControlDataEventHandler(OnEventGetControlData);
			m_Main.EventGetData += new MessagePull2_0Library.GetDataEventHandler(OnEventGetData);
			m_Main.EventGetScreen += new MessagePull2_0Library.GetScreenEventHandler(OnEventGetScreen);
			m_Main.EventConnect += new MessagePull2_0Library.ConnectEventHandler(OnEventConnect);
			m_Main.EventDisconnect += new MessagePull2_0Library.DisconnectEventHandler(OnEventDisconnect);
			m_Main.EventGetApplicationConfiguration += new MessagePull2_0Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
			m_Main.EventJobStatus += new MessagePull2_0Library.JobStatusEventHandler(OnEventJobStatus);
			m_Main.EventDeleteObject += new MessagePull2_0Library.DeleteObjectEventHandler(OnEventDeleteObject);
			m_Main.EventSetPrintLimitation += new MessagePull2_0Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
			m_Main.EventStartJob += new MessagePull2_0Library.StartJobEventHandler(OnEventStartJob);
			m_Main.EventNotifyCustomData += new MessagePull2_0Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
			m_Main.EventNotifyCloseScreen += new MessagePull2_0Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
		}

		/// <summary>
		/// 受信待ち開始
		/// </summary>
		public override void StartReceiveEventControl()
		{
			// The parameterless overload starts reception with isCreateCache set to false.
			StartReceiveEventControl(false);
		}

		/// <summary>
		/// 受信待ち停止
		/// </summary>
		public override void StopReceiveEventControl()
		{
			// Traces entry the same way StartReceiveEventControl does, so both calls show up in
			// the log.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			m_Main.StopReceiveEventControl();

			//イベント解除
			m_Main.EventAuthenticate -= new MessagePull2_0Library.AuthenticateEventHandler(OnEventAuthenticate);
			// Removal works with a newly created delegate because C# delegates compare equal when
			// their target and method match. This list mirrors the subscriptions in
			// StartReceiveEventControl and must be kept in step with it when an event is added or
			// removed.
			m_Main.EventGetControlData -= new MessagePull2_0Library.GetControlDataEventHandler(OnEventGetControlData);
			m_Main.EventGetData -= new MessagePull2_0Library.GetDataEventHandler(OnEventGetData);
			m_Main.EventGetScreen -= new MessagePull2_0Library.GetScreenEventHandler(OnEventGetScreen);
			m_Main.EventConnect -= new MessagePull2_0Library.ConnectEventHandler(OnEventConnect);
			m_Main.EventDisconnect -= new MessagePull2_0Library.DisconnectEventHandler(OnEventDisconnect);
			m_Main.EventGetApplicationConfiguration -= new MessagePull2_0Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
			m_Main.EventJobStatus -= new MessagePull2_0Library.JobStatusEventHandler(OnEventJobStatus);
			m_Main.EventDeleteObject -= new MessagePull2_0Library.DeleteObjectEventHandler(OnEventDeleteObject);
			m_Main.EventSetPrintLimitation -= new MessagePull2_0Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
			m_Main.EventStartJob -= new MessagePull2_0Library.StartJobEventHandler(OnEventStartJob);
			m_Main.EventNotifyCustomData -= new MessagePull2_0Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
			m_Main.EventNotifyCloseScreen -= new MessagePull2_0Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
		}
		#endregion

		#endregion

		#region パブリックイベント再定義
		#region コントロール情報
		/// <summary>
		/// 認証情報取得要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
		{
			// Of all the handlers here, this is the only one that traces its own entry.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// The IP address and version copies run before the try block, so an exception while
			// reading e.Request here is not turned into a NACK reply.
			AuthenticateEventArgs args = new AuthenticateEventArgs();
			args.IPAddress = e.IPAddress;
			// A new FunctionVersion is built field by field from the four version fields the
			// device sent, so the application sees the request's version, not the configured one.
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// The converter maps the device message into the SDK request type that application
				// handlers receive.
				args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
				// Passes args to the base class; the reply is then built from whatever
				// args.Response holds once that call returns.
				base.OnEventAuthenticate(this, args);
				// If the conversion yields null, the next line throws NullReferenceException and
				// the catch block sends the NACK instead.
				e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);

				// CheckNackResultByApplication passes a null Result in the converted response
				// through as null.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				// A fresh reply replaces any partly built one, so the device receives only the
				// NACK Result and no fields from the failed attempt.
				e.Response = new DevResExtAuthenticate();
				// The detail text names the event, so the NACK description shows which handler
				// failed.
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
				// Only the exception message is logged here; the other request handlers do the
				// same.
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// Runs on both the success and the failure path. Both paths assign e.Response
				// before this point, so every reply carries the configured function version rather
				// than the one the device sent.
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// 制御情報取得要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
		{
			// Follows the same convert, call and convert-back pattern as OnEventAuthenticate, but
			// without the entry trace.
			GetControlDataEventArgs args = new GetControlDataEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
				// Whatever the base handler leaves in args.Response is converted on the next line;
				// a failure in either step ends in the catch block.
				base.OnEventGetControlData(this, args);
				e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);

				// A NACK returned by the application gets error code 1 here, whatever code it
				// carried.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtGetControlData();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// データ要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
		{
			// Uses the converter pattern, plus an extra FileStream assignment after the response
			// is converted.
			GetDataEventArgs args = new GetDataEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
				base.OnEventGetData(this, args);
				e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
				// FileStream is assigned straight from the application's response after
				// conversion. Because this line reads args.Response directly, a null application
				// response always ends in the NACK reply, whether the converter or this line
				// throws first.
				e.Response.FileStream = args.Response.FileStream;

				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				// Replaces the reply, so no FileStream is set on the NACK path.
				e.Response = new DevResExtGetData();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// 操作情報要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
		{
			// Same conversion pattern as GetControlData, applied to screen requests.
			GetScreenEventArgs args = new GetScreenEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
				base.OnEventGetScreen(this, args);
				e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);

				// Normalises the error code of an application NACK before the version is stamped
				// in finally.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtGetScreen();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// 認証情報登録要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventConnect(object sender, DevExtConnectEventArgs e)
		{
			// Unlike most request handlers, Connect maps both the request and the response by hand
			// instead of through a converter.
			ConnectEventArgs args = new ConnectEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// Nested objects are created only when the device sent them, so parts that are
				// absent stay null for the application.
				args.Request = new SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
				if (e.Request.ApplicationRegistration != null)
				{
					args.Request.ApplicationRegistration = new SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
					args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
					args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
					args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
				}

				if (e.Request.DeviceInformation != null)
				{
					args.Request.DeviceInformation = new SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
					args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
				}

				// Langcode is copied whether or not the nested parts were present.
				args.Request.Langcode = e.Request.Langcode;


				// A null args.Response does not throw here; it is checked explicitly below.
				base.OnEventConnect(this, args);
				// If the application leaves Response null, the internal-error NACK is sent.
				if (args.Response != null)
				{
					e.Response = new DevResExtConnect();
					// When the application's Result is null, the reply's Result stays null, and the
					// check below passes it through.
					if (args.Response.Result != null)
					{
						// The Result is rebuilt as a new object holding ResultInfo and, when
						// present, the ErrorInfo code and description.
						e.Response.Result = new Result();
						e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
						if (args.Response.Result.ErrorInfo != null)
						{
							e.Response.Result.ErrorInfo = new ErrorInfo();
							e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
							e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
						}
					}

					if (args.Response.Session != null)
					{
						// Only the session ID is carried into the reply's Session.
						e.Response.Session = new MessagePull2_0Library.IF.Common.SessionNS.Session();
						e.Response.Session.ID = args.Response.Session.ID;
					}

					// Runs after the Session copy, so a NACK reply from the application still
					// carries the session ID it returned.
					e.Response.Result = CheckNackResultByApplication(e.Response.Result);
				}
				else
				{
					// No exception is logged on this path, because none occurred; only the reply
					// says internal exception.
					e.Response = new DevResExtConnect();
					e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
				}

			}
			catch (Exception ex)
			{
				e.Response = new DevResExtConnect();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// 通信規約終了通知レポートイベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
		{
			// Disconnect is a report, so there is no finally block and nothing is written back to
			// e.
			DisconnectEventArgs args = new DisconnectEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			// The version fields come from e.Report, since this event carries a report rather than
			// a request.
			args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				// The report is mapped by hand. Of ApplicationRegistration only Node is copied;
				// the device ID and session ID are copied when present.
				args.Report = new SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
				if (e.Report.ApplicationRegistration != null)
				{
					args.Report.ApplicationRegistration = new SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
					args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
				}

				if (e.Report.DeviceInformation != null)
				{
					args.Report.DeviceInformation = new SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
					args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
				}

				if (e.Report.Session != null)
				{
					args.Report.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
					args.Report.Session.ID = e.Report.Session.ID;
				}

				// Whatever the base handler does, nothing is returned to the device for this
				// report.
				base.OnEventDisconnect(this, args);

			}
			catch (Exception ex)
			{
				// Logs the message, source, declaring type and method name of the throwing site,
				// then does not rethrow.
				SDKTrace.Fatal(string.Format("Application exception occurred:" +
												"\\Message: {0}" +
												"\\Source : {1}" +
												"\\Type   : {2}" +
												"\\Name   : {3}",
												new object[] { ex.Message, ex.Source,
				ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name }), m_MFPLogInfo);
			}
		}

		/// <summary>
		/// アプリケーション設定取得要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
		{
			// Same conversion pattern as the other converter-based request handlers, applied to
			// application configuration.
			GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				args.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
				base.OnEventGetApplicationConfiguration(this, args);
				e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);


				// Normalises the error code of an application NACK; a null Result passes through
				// unchanged.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtGetApplicationConfiguration();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// ジョブ状況レポートイベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
		{
			// Job status is a report: it has no reply and no finally block, and only the
			// conversion and the base call sit inside the try.
			JobStatusEventArgs args = new JobStatusEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
			try
			{
				// Report converters use ToRptSdkIF, the report counterpart of ToReqSdkIF.
				args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
				base.OnEventJobStatus(this, args);
			}
			catch (Exception ex)
			{
				// Uses the same detailed log format as OnEventDisconnect and swallows the
				// exception.
				SDKTrace.Fatal(string.Format("Application exception occurred:" +
												"\\Message: {0}" +
												"\\Source : {1}" +
												"\\Type   : {2}" +
												"\\Name   : {3}",
												new object[] { ex.Message, ex.Source,
				ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name }), m_MFPLogInfo);
			}
		}

		/// <summary>
		/// オブジェクト削除要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
		{
			// Delete requests follow the standard converter pattern with a NACK on any exception.
			DeleteObjectEventArgs args = new DeleteObjectEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				args.Request = Convert.EventDeleteObjectParameter.ToReqSdkIF(e.Request);
				base.OnEventDeleteObject(this, args);
				e.Response = Convert.EventDeleteObjectParameter.ToResMessage(args.Response);

				// An application NACK has its error code set to 1 before the reply is sent.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtDeleteObject();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// 印刷制御可否判定情報要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
		{
			// Print limitation requests follow the same converter pattern as DeleteObject.
			SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				args.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
				base.OnEventSetPrintLimitation(this, args);
				e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(args.Response);

				// Normalises the application's NACK code, as the other request handlers do.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtSetPrintLimitation();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// 操作結果通知要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
		{
			// StartJob converts the request with a converter but builds the reply by hand, like
			// Connect.
			StartJobEventArgs args = new StartJobEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				args.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
				// The request's FileStream is assigned from the device request after conversion,
				// before the application handler runs.
				args.Request.FileStream = e.Request.FileStream;
				base.OnEventStartJob(this, args);
				// As with Connect, a null application response gets the internal-error NACK before
				// the finally block stamps the version.
				if (args.Response != null)
				{
					e.Response = new DevResExtStartJob();
					// The Message value is copied only when the application set a Message;
					// otherwise the reply's Message stays unset.
					if (args.Response.Message != null)
					{
						e.Response.Message = new MessagePull2_0Library.IF.Common.MessageNS.Message();
						e.Response.Message.Value = args.Response.Message.Value;
					}
					if (args.Response.Result != null)
					{
						e.Response.Result = new Result();
						e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
						if (args.Response.Result.ErrorInfo != null)
						{
							e.Response.Result.ErrorInfo = new ErrorInfo();
							e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
							e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
						}
					}

					// Runs after the Message copy, so a NACK reply can still carry the
					// application's message text.
					e.Response.Result = CheckNackResultByApplication(e.Response.Result);
				}
				else
				{
					e.Response = new DevResExtStartJob();
					e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
				}
			}
			catch (Exception ex)
			{
				// The catch path builds a new reply, so any message set before the exception is
				// dropped.
				e.Response = new DevResExtStartJob();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// カスタムデータ送信要求要求イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
		{
			// Converts the request with a converter and builds the reply by hand.
			NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				args.Request = Convert.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);
				base.OnEventNotifyCustomData(this, args);
				if (args.Response != null)
				{
					// Only the Result is mapped into this reply.
					e.Response = new DevResExtNotifyCustomData();
					if (args.Response.Result != null)
					{
						e.Response.Result = new Result();
						e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
						if (args.Response.Result.ErrorInfo != null)
						{
							e.Response.Result.ErrorInfo = new ErrorInfo();
							e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
							e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
						}
					}

					// A null Result stays null here and only the function version is added in
					// finally.
					e.Response.Result = CheckNackResultByApplication(e.Response.Result);
				}
				else
				{
					e.Response = new DevResExtNotifyCustomData();
					e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
				}
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtNotifyCustomData();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// 画面消去通知イベントのイベントハンドラ
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="e">受信データオブジェクト</param>
		private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
		{
			// Screen-close notifications are reports, handled like JobStatus, with no reply and
			// logging only.
			NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				// Converted with ToRptSdkIF before the base handler sees it.
				args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
				base.OnEventNotifyCloseScreen(this, args);
			}
			catch (Exception ex)
			{
				// Logs the same four exception details as the other report handlers and does not
				// rethrow.
				SDKTrace.Fatal(string.Format("Application exception occurred:" +
												"\\Message: {0}" +
												"\\Source : {1}" +
												"\\Type   : {2}" +
												"\\Name   : {3}",
												new object[] { ex.Message, ex.Source,
				ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name }), m_MFPLogInfo);
			}
		}
		#endregion


		/// <summary>
		/// アプリケーションエラーを示すNACK情報を取得します。
		/// </summary>
		/// <param name="description">アプリケーションエラー詳細</param>
		/// <returns>nackより格納された情報</returns>
		private Result GetNackResultByApplicationError(string description)
		{
			// Builds a complete NACK with ResultInfo "2" and error code "1". It is used by every
			// catch block in the request handlers and by the null-response branches of Connect,
			// StartJob and NotifyCustomData.
			Result result = new Result();
			result.ResultInfo = "2";    /** NACKのセット **/
			result.ErrorInfo = new ErrorInfo();
			result.ErrorInfo.Code = "1";    /** アプリケーションエラー **/
			// The fixed message comes first and the caller's detail text is appended last; for
			// example, a failure in StartJob ends with the StartJob Event detail.
			result.ErrorInfo.Description = "Application Error\\\\" +
									"Please try again later,\\" +
									"or contact a system administrator.\\" +
									"\\[Detail]\\" + description;
			return result;
		}


		/// <summary>
		/// 画面NGの原因がアプリケーションエラーであればResultInfoに含まれる
		/// ErrorInfoのCodeをアプリケーションエラーを表す定義値1に変更します。
		/// </summary>
		/// <param name="result">Result</param>
		protected Result CheckNackResultByApplication(Result result)
		{
			// A null result is returned as null. When ResultInfo is "2" (the NACK value set in
			// GetNackResultByApplicationError), a missing ErrorInfo is created first.
			if (result != null && result.ResultInfo == "2")
			{
				//内部エラーの場合
				if (result.ErrorInfo == null)
				{
					result.ErrorInfo = new ErrorInfo();
				}
				// Any code the application set is overwritten: ResultInfo "2" with Code "5" comes
				// back with Code "1". Any other ResultInfo value, such as "1", is returned
				// unchanged.
				result.ErrorInfo.Code = "1";
			}
			// The same object is modified and returned, so callers either assign the return value
			// or rely on the change in place.
			return result;
		}

		#region FunctionVersion
		/// <summary>
		/// 機能バージョン情報
		/// </summary>
		public override FunctionVersion FunctionVersion
		{
			get
			{
				// A new object is built on each read from the four configured version fields, so
				// changing the returned object's fields leaves the stored setting as it is.
				FunctionVersion FunctionVersion = new FunctionVersion();
				FunctionVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
				FunctionVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				FunctionVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				FunctionVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
				return FunctionVersion;
			}
		}
		#endregion

		#endregion
	}
}
