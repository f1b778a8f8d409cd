using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library;
using DevIF = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Receive
{
	/// <summary>
	/// Adapts device-side event arguments to the application's event arguments and converts the
	/// application's answer back into a device reply.
	/// </summary>
	class Receive : DevReqManager
	{
		/// <summary>
		/// All subscriptions and the reply function version come from this manager.
		/// </summary>
		MessagePullBrowser4_1Library.MainControlManager m_Main;
		public Receive(MessagePullBrowser4_1Library.MainControlManager main)
		{
			m_Main = main;
		}

		/// <summary>
		/// <para>Monitoring of the following events starts</para>
		/// <para>     - Address request event from a MFP</para>
		/// <para>     - Data acquisition event from a MFP</para>
		/// <para>     - Screen information acquisition event from a MFP</para>
		/// <para>     - Execution information setting event from a MFP</para>
		/// <para>     - Printing condition acquisition event from a MFP</para>
		/// <para>     - Job reception request event to MFP</para>
		/// <para>     - Screen switchingnotification event from a MFP</para>
		/// </summary>
		public override void StartReceiveEventControl(bool isCreateCache)
		{
			string msg = "Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(msg, m_MFPLogInfo);
			// The main manager is started before the handlers are attached. Calling this method
			// twice attaches every handler twice, so each event would then be forwarded twice.
			m_Main.StartReceiveEventControl(isCreateCache);
			m_Main.EventAuthenticate += new MessagePullBrowser4_1Library.AuthenticateEventHandler(OnEventAuthenticate);	// Address request event
			m_Main.EventGetData += new MessagePullBrowser4_1Library.GetDataEventHandler(OnEventGetData);					// Data acquisition event
			m_Main.EventGetScreen += new MessagePullBrowser4_1Library.GetScreenEventHandler(OnEventGetScreen);			// Screen information acquisition event
			m_Main.EventConnect += new MessagePullBrowser4_1Library.ConnectEventHandler(OnEventConnect);					// Execution information setting event
			m_Main.EventDisconnect += new MessagePullBrowser4_1Library.DisconnectEventHandler(OnEventDisconnect);		// Cancellation information setting event
			m_Main.EventJobStatus += new MessagePullBrowser4_1Library.JobStatusEventHandler(OnEventJobStatus);			// Event status confirmation event response
			m_Main.EventSetPrintLimitation += new MessagePullBrowser4_1Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);	// Printing condition acquisition event
			m_Main.EventStartJob += new MessagePullBrowser4_1Library.StartJobEventHandler(OnEventStartJob);				// Job reception request event to MFP
			m_Main.EventNotifyCloseScreen += new MessagePullBrowser4_1Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);		// Screen switchingnotification event from a MFP
			m_Main.EventCloseScreen += new MessagePullBrowser4_1Library.CloseScreenEventHandler(OnEventCloseScreen);		// Screen close event request response
			m_Main.EventConfirmStartJob += new MessagePullBrowser4_1Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);		// Job confirmation request event response
		}
		/// <summary>
		/// The overload without arguments starts monitoring without creating a cache.
		/// </summary>
		public override void StartReceiveEventControl()
		{
			StartReceiveEventControl(false);
		}
		/// <summary>
		/// <para>Monitoring of the following events stops</para>
		/// <para>     - Address request event from a MFP</para>
		/// <para>     - Data acquisition event from a MFP</para>
		/// <para>     - Screen information acquisition event from a MFP</para>
		/// <para>     - Execution information setting event from a MFP</para>
		/// <para>     - Printing condition acquisition event from a MFP</para>
		/// <para>     - Job reception request from a MFP</para>
		/// <para>     - Screen switching notification event from a MFP</para>
		/// </summary>
		public override void StopReceiveEventControl()
		{
			string msg = "Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(msg, m_MFPLogInfo);
			// Removing a handler with a new delegate works because delegates compare equal by
			// target and method. Each call removes one earlier subscription.
			m_Main.StopReceiveEventControl();
			m_Main.EventAuthenticate -= new MessagePullBrowser4_1Library.AuthenticateEventHandler(OnEventAuthenticate);
			m_Main.EventGetData -= new MessagePullBrowser4_1Library.GetDataEventHandler(OnEventGetData);
			m_Main.EventGetScreen -= new MessagePullBrowser4_1Library.GetScreenEventHandler(OnEventGetScreen);
			m_Main.EventConnect -= new MessagePullBrowser4_1Library.ConnectEventHandler(OnEventConnect);
			m_Main.EventDisconnect -= new MessagePullBrowser4_1Library.DisconnectEventHandler(OnEventDisconnect);
			m_Main.EventJobStatus -= new MessagePullBrowser4_1Library.JobStatusEventHandler(OnEventJobStatus);
			m_Main.EventSetPrintLimitation -= new MessagePullBrowser4_1Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
			m_Main.EventStartJob -= new MessagePullBrowser4_1Library.StartJobEventHandler(OnEventStartJob);
			m_Main.EventNotifyCloseScreen -= new MessagePullBrowser4_1Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
			m_Main.EventCloseScreen -= new MessagePullBrowser4_1Library.CloseScreenEventHandler(OnEventCloseScreen);
			m_Main.EventConfirmStartJob -= new MessagePullBrowser4_1Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
		}

		/// <summary>
		/// <para>MFP Address acquiring event</para>
		/// <para>To be notified when a user logs in to a MFP.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
		{
			string msg;
			msg = "Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method";
			SDKTrace.Trace(msg, m_MFPLogInfo);

			AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
			// The version fields are copied before the try block. If the request or its
			// FunctionVersion is null, the exception reaches the caller instead of becoming a Nack
			// reply.
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			// Conversion, the application call and the reply conversion share one try block, so a
			// failure in any of them yields the same Nack reply.
			try
			{
				eventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
				base.OnEventAuthenticate(this, eventArgs);
				e.Response = Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
				// The converted reply is passed through the Nack check so that an application
				// refusal always reports error code "1".
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtAuthenticateNS.DevResExtAuthenticate();
				// The exception text goes only to the log. The device receives the fixed
				// description built by GetNackResultByApplicationError.
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}finally
			{
				// The finally block runs on both the success and the exception path, so every
				// reply carries the function version from the device communication setting,
				// replacing any value the converter or the application put there. The request's
				// version is only handed to the application.
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		
		/// <summary>
		/// <para>Job list/details/task acquiring event</para>
		/// <para>To be notifiedwhen a user clicks the [Job List] or [Job Details] button on the operation screen.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
		{
			GetDataEventArgs eventArgs = new GetDataEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				// A converter or application failure here is answered with a GetData Nack.
				eventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
				base.OnEventGetData(this, eventArgs);
				e.Response = Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtGetDataNS.DevResExtGetData();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		
		/// <summary>
		/// <para>Screen information acquiring event</para>
		/// <para>To be notifiedwhen a user logs in to a MFP or when a screen for the operation is displayed on the MFP.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
		{
			GetScreenEventArgs eventArgs = new GetScreenEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				// A converter or application failure here is answered with a GetScreen Nack.
				eventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
				base.OnEventGetScreen(this, eventArgs);
				e.Response = Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtGetScreenNS.DevResExtGetScreen();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		
		/// <summary>
		/// <para>Execution information setting event</para>
		/// <para>To be notifiedas a response when a user presses the [Execute] button on the operation screen on the MFP and the Job reception request event to MFP is completed normally by the Application.</para>
		/// <para>The execution information entered by a user is set in this event.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventConnect(object sender, DevExtConnectEventArgs e)
		{
			ConnectEventArgs eventArgs = new ConnectEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				// The request is copied by hand instead of through a converter.
				// ApplicationRegistration and DeviceInformation stay null when the device sent
				// none.
				eventArgs.Request = new IF.ReqConnectNS.ReqConnect();
				if (e.Request.ApplicationRegistration != null)
				{
					eventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
					eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
					eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
					eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
				}
				if (e.Request.DeviceInformation != null)
				{
					eventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
					eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
				}
				eventArgs.Request.Langcode = e.Request.Langcode;
				base.OnEventConnect(this, eventArgs);

				//Session イベント実装側でセットされていない可能性があるためNull考慮。
				if (eventArgs.Response != null)
				{
					e.Response = new DevIF.DevResExtConnectNS.DevResExtConnect();
					if (eventArgs.Response.Result != null)
					{
						e.Response.Result = new DevIF.Common.ResultNS.Result();
						e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
						if (eventArgs.Response.Result.ErrorInfo != null)
						{
							e.Response.Result.ErrorInfo = new DevIF.Common.ResultNS.ErrorInfo();
							e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
							e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
						}
					}
					if (eventArgs.Response.Session != null)
					{
						e.Response.Session = new DevIF.Common.SessionNS.Session();
						e.Response.Session.ID = eventArgs.Response.Session.ID;
					}
					// If the application returned a response without a Result, this call passes
					// the null Result through.
					e.Response.Result = CheckNackResultByApplication(e.Response.Result);
				}
				else
				{
					e.Response = new DevIF.DevResExtConnectNS.DevResExtConnect();
					e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
				}
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtConnectNS.DevResExtConnect();
				e.Response.Result = new DevIF.Common.ResultNS.Result();
				// Same Nack shape as GetNackResultByApplicationError, but the description carries
				// the exception's message, source, declaring type and method name.
				e.Response.Result.ResultInfo = "2";//Nack
				e.Response.Result.ErrorInfo = new DevIF.Common.ResultNS.ErrorInfo();
				e.Response.Result.ErrorInfo.Code = "1";//Exception
				e.Response.Result.ErrorInfo.Description =
						string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
									ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		
		/// <summary>
		/// <para>Cancellation information setting event</para>
		/// <para>To be notifiedwhen a user presses the [Cancel] button on the MFP’s Operation screen.</para>
		/// <para>The cancellation information entered by a user is set in this event.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
		{
			DisconnectEventArgs eventArgs = new DisconnectEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
			try
			{
				// Only Node of ApplicationRegistration is copied for a disconnect, and Session is
				// carried so the application can match the connect.
				eventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
				if (e.Report.ApplicationRegistration != null)
				{
					eventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
					eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
				}
				if (e.Report.DeviceInformation != null)
				{
					eventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
					eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
				}
				if (e.Report.Session != null)
				{
					eventArgs.Report.Session = new IF.Common.SessionNS.Session();
					eventArgs.Report.Session.ID = e.Report.Session.ID;
				}
				// Disconnect is a report, not a request, so no reply is built. An application
				// exception is only logged.
				base.OnEventDisconnect(this, eventArgs);
			}
			catch (Exception ex)
			{
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
							ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}
		
		/// <summary>
		/// <para>Event status confirmation event response</para>
		/// <para>To be notifiedwhen a user presses the [Job Details] button on the [Job List and Details] screen as well as in the case that a direct requestwas received from a MFP.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
		{
			JobStatusEventArgs eventArgs = new JobStatusEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
			try
			{
				eventArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
				// Job status is a report, so an application exception is only logged and nothing
				// is sent back.
				base.OnEventJobStatus(this, eventArgs);
			}
			catch (Exception ex)
			{
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
							ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}

		/// <summary>
		/// <para>Printing condition acquiring event</para>
		/// <para>To be notifiedwhen advancing to the print flow and acquires the current printing condition from the SDK Application.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
		{
			SetPrintLimitationEventArgs eventArgs = new SetPrintLimitationEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				// A failure here is answered with a SetPrintLimitation Nack.
				eventArgs.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
				base.OnEventSetPrintLimitation(this, eventArgs);
				e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(eventArgs.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// <para>Job reception request event to MFP</para>
		/// <para>To be notified when a user presses the [Execute] button on the MFP’s Operation screen.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
		{
			StartJobEventArgs eventArgs = new StartJobEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				eventArgs.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
				// FileStreamは外部参照されるインスタンスなので直接置き換え
				eventArgs.Request.FileStream = e.Request.FileStream;
				base.OnEventStartJob(this, eventArgs);

				// When the application leaves Response null, a Nack reply is created instead.
				if (eventArgs.Response != null)
				{
					e.Response = new DevIF.DevResExtStartJobNS.DevResExtStartJob();
					if (eventArgs.Response.Result != null)
					{
						e.Response.Result = new DevIF.Common.ResultNS.Result();
						e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
						if (eventArgs.Response.Result.ErrorInfo != null)
						{
							e.Response.Result.ErrorInfo = new DevIF.Common.ResultNS.ErrorInfo();
							e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
							e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
						}
					}
					e.Response.Result = CheckNackResultByApplication(e.Response.Result);
				}
				else
				{
					e.Response = new DevIF.DevResExtStartJobNS.DevResExtStartJob();
					e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
				}
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtStartJobNS.DevResExtStartJob();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		
		/// <summary>
		/// <para>Screen switchingnotification event from a MFP</para>
		/// <para>To be notifiedwhen a user presses the [Cancel]/[Close]/[OK] button on the MFP’s Operation screen.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
		{
			NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
			try
			{
				eventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
				// Close-screen notification is a report, so an application exception is only
				// logged and nothing is sent back.
				base.OnEventNotifyCloseScreen(this, eventArgs);
			}
			catch (Exception ex)
			{
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
							ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}
		
		/// <summary>
		/// <para>Screen close event request response</para>
		/// <para>To be notified when It was requested from a MFP that the [Operation] screen of the Application was closed after pressing the [Cancel]/[Close] button.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
		{
			CloseScreenEventArgs eventArgs = new CloseScreenEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				// A failure here is answered with a CloseScreen Nack.
				eventArgs.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
				base.OnEventCloseScreen(this, eventArgs);
				e.Response = Convert.EventCloseScreenParameter.ToResMessage(eventArgs.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtCloseScreenNS.DevResExtCloseScreen();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// <para>Job confirmation request event response</para>
		/// <para>confirm process requirement in external device notification to confirm process requirement from a user.</para>
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event argument</param>
		private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
		{
			ConfirmStartJobEventArgs eventArgs = new ConfirmStartJobEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				// A failure here is answered with a ConfirmStartJob Nack.
				eventArgs.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
				base.OnEventConfirmStartJob(this, eventArgs);
				e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevIF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}finally
			{
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Create the error information when a exception occurs by the application.
		/// </summary>
		/// <param name="description">Error description</param>
		/// <returns>Error information</returns>
		private DevIF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
		{
			// Builds a fresh Nack result on each call, so callers can modify it without affecting
			// other replies.
			DevIF.Common.ResultNS.Result ret = new DevIF.Common.ResultNS.Result();
			ret.ResultInfo = "2";//Nack
			ret.ErrorInfo = new DevIF.Common.ResultNS.ErrorInfo();
			ret.ErrorInfo.Code = "1";//Exception
			// This is a verbatim string, so each backslash is kept as written and "\\" stays two
			// characters. In the callers' regular strings "\\" is a single backslash. For example,
			// the Authenticate description is appended as "Internal exception.\:Authenticate
			// Event".
			ret.ErrorInfo.Description = @"Application Error\\Please try again later,\or contact a system administrator.\\[Detail]\" + description;
			return ret;
		}

		/// <summary>
		/// The determination processing is carried out about Nack information when arguments contain it. 
		/// When an error occurs in none Device, Code of the Error information is set to "1(Exception)".
		/// </summary>
		/// <param name="result">Nack information</param>
		/// <returns>Nack information</returns>
		protected DevIF.Common.ResultNS.Result CheckNackResultByApplication(DevIF.Common.ResultNS.Result result)
		{
			// Only a Nack ("2") is rewritten, and its error code is forced to "1" (Exception)
			// whatever code the application chose. A Nack without ErrorInfo is given a new one,
			// and a null result is returned as null.
			if (result != null && result.ResultInfo == "2")
			{
				if (result.ErrorInfo == null)
				{
					result.ErrorInfo = new DevIF.Common.ResultNS.ErrorInfo();
				}
				result.ErrorInfo.Code = "1";//Exception
			}
			return result;
		}

		/// <summary>
		/// License identification string acquisition
		/// </summary>
		public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get
			{
				// A new object is returned on every read, so a caller that changes it does not
				// alter the shared device communication setting.
				IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
				FunctionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
				FunctionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				FunctionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				FunctionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
				return FunctionVersion;
			}
		}

	}
}
