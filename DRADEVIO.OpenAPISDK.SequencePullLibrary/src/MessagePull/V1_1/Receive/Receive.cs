/*
 * Connects the message-level events raised by MainControlManager to the SDK-level events that the
 * base DevReqManager raises for the application. StartReceiveEventControl starts the manager and
 * then subscribes eleven handlers. StopReceiveEventControl stops it and removes the same eleven.
 * Each request handler copies the sender's IP address, function version and request into new SDK
 * args, raises the base event, and turns the application's response back into e.Response. An
 * exception, or a missing response where this is checked, becomes an application-error result, and
 * a finally block stamps the configured function version on the reply. The two report handlers,
 * Disconnect and JobStatus, build no reply and only log failures.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using Logging = DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Receive
{
	/// <summary>
	///     Control of message receiving processing
	/// </summary>
	internal class Receive : DevReqManager
	{
		/// <summary>
		/// The manager that raises every subscribed event and holds DeviceCommunicationSetting. It
		/// is set once by the constructor and read by start, stop, the FunctionVersion getter and
		/// each request handler's finally block.
		/// </summary>
		private MessagePull1_1Library.MainControlManager m_Main;

		/// <summary>
		/// Only stores the manager. No handler is attached until StartReceiveEventControl runs, so
		/// nothing reaches the application before then.
		/// </summary>
		public Receive(MessagePull1_1Library.MainControlManager main)
		{
			m_Main = main;
		}

		/// <summary>
		///     Start receiving event control.
		/// </summary>
		/// <param name="isCreateCache">True is to execute the cache creation.</param>
		public override void StartReceiveEventControl(bool isCreateCache)
		{
			// The manager is started first, and the eleven handlers are attached afterwards. Each
			// += adds one subscription, so StopReceiveEventControl must remove exactly the same
			// set for the two calls to pair up.
			Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// start receiving event control.
			m_Main.StartReceiveEventControl(isCreateCache);

			// register authenticateEvent
			m_Main.EventAuthenticate += OnEventAuthenticate;

			// register getcontroldataEvent
			m_Main.EventGetControlData += OnEventGetControlData;

			// register getdataEvent
			m_Main.EventGetData += OnEventGetData;

			// register GetScreenEvent
			m_Main.EventGetScreen += OnEventGetScreen;

			// register ConnectEvent
			m_Main.EventConnect += OnEventConnect;

			// register DisconnectEvent
			m_Main.EventDisconnect += OnEventDisconnect;

			// register GetApplicationConfigurationEvent
			m_Main.EventGetApplicationConfiguration += OnEventGetApplicationConfiguration;

			// register JobStatusEvent
			m_Main.EventJobStatus += OnEventJobStatus;

			// register DeleteObjectEvent
			m_Main.EventDeleteObject += OnEventDeleteObject;

			// register SetPrintLimitation
			m_Main.EventSetPrintLimitation += OnEventSetPrintLimitation;

			// register StartJobEvent
			m_Main.EventStartJob += OnEventStartJob;
		}

		/// <summary>
		///     Start receiving event control.
		/// </summary>
		public override void StartReceiveEventControl()
		{
			// Delegates with isCreateCache false, so this overload starts receiving without cache
			// creation.
			StartReceiveEventControl(false);
		}

		/// <summary>
		///     Stop receiving event control.
		/// </summary>
		public override void StopReceiveEventControl()
		{
			// Stops the manager first and then detaches each handler that StartReceiveEventControl
			// attached. Removing a delegate that is not subscribed leaves a C# event unchanged.
			Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// stop receiving event control.
			m_Main.StopReceiveEventControl();

			// unregister authenticateEvent
			m_Main.EventAuthenticate -= OnEventAuthenticate;

			// unregister getcontroldataEvent
			m_Main.EventGetControlData -= OnEventGetControlData;

			// unregister getdataEvent
			m_Main.EventGetData -= OnEventGetData;

			// unregister GetScreenEvent
			m_Main.EventGetScreen -= OnEventGetScreen;

			// unregister ConnectEvent
			m_Main.EventConnect -= OnEventConnect;

			// unregister DisconnectEvent
			m_Main.EventDisconnect -= OnEventDisconnect;

			// unregister GetApplicationConfigurationEvent
			m_Main.EventGetApplicationConfiguration -= OnEventGetApplicationConfiguration;

			// unregister JobStatusEvent
			m_Main.EventJobStatus -= OnEventJobStatus;

			// unregister DeleteObjectEvent
			m_Main.EventDeleteObject -= OnEventDeleteObject;

			// unregister SetPrintLimitation
			m_Main.EventSetPrintLimitation -= OnEventSetPrintLimitation;

			// unregister StartJobEvent
			m_Main.EventStartJob -= OnEventStartJob;
		}

		/// <summary>
		/// Flow shared by most request handlers: copy IPAddress and the four FunctionVersion fields
		/// into new SDK args, and convert the request with the event's parameter class. Then raise
		/// the base event so the application can fill args.Response, convert that back into
		/// e.Response, and normalise the result. Only this handler writes an entry trace.
		/// </summary>
		private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
		{
			Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			AuthenticateEventArgs args = new AuthenticateEventArgs();
			args.IPAddress = e.IPAddress;
			// These copies sit before the try block, so an exception while reading
			// e.Request.FunctionVersion is not turned into an error reply by this handler.
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventAuthenticateParameter eventAuthenticateParameter = new EventAuthenticateParameter();
				// The request is passed by ref, so the converter can set or replace the
				// args.Request field itself.
				eventAuthenticateParameter.ToReqSdkIF(e.Request, ref args.Request);
				// Raises the SDK event synchronously. The application's handler runs here, and
				// whatever it puts in args.Response is what the next line converts.
				base.OnEventAuthenticate(this, args);
				// ToResMessage writes the converted reply over e.Response by ref. Anything it
				// throws, including trouble with a missing args.Response, lands in the catch
				// below.
				eventAuthenticateParameter.ToResMessage(args.Response, ref e.Response);
				// Normalises the application's result. For example, ResultInfo "2" with
				// ErrorInfo.Code "7" leaves with Code "1", while ResultInfo "0" passes unchanged.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				// Any failure in conversion or in the application's handler discards the partial
				// reply. A fresh response carrying only the application-error result takes its
				// place, and the exception message is logged as fatal.
				e.Response = new DevResExtAuthenticate();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":Authenticate Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// Runs after both the normal path and the catch. The reply therefore states the
				// device's configured function version, not the version the request carried.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Same flow as OnEventAuthenticate, without the entry trace. Its error detail names
		/// GetControlData.
		/// </summary>
		private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
		{
			GetControlDataEventArgs args = new GetControlDataEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventGetControlDataParameter eventGetControlDataParameter = new EventGetControlDataParameter();
				eventGetControlDataParameter.ToReqSdkIF(e.Request, ref args.Request);
				base.OnEventGetControlData(this, args);
				eventGetControlDataParameter.ToResMessage(args.Response, ref e.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtGetControlData();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetControlData Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Same flow as OnEventAuthenticate, plus a separate copy of the response file stream after
		/// conversion.
		/// </summary>
		private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
		{
			GetDataEventArgs args = new GetDataEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventGetDataParameter eventGetDataParameter = new EventGetDataParameter();
				eventGetDataParameter.ToReqSdkIF(e.Request, ref args.Request);
				base.OnEventGetData(this, args);
				eventGetDataParameter.ToResMessage(args.Response, ref e.Response);
				// The application's FileStream is set after ToResMessage runs, so this value
				// replaces whatever the converter left in that field. If args.Response is null,
				// this line throws at the latest, and the catch builds the error reply.
				e.Response.FileStream = args.Response.FileStream;
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtGetData();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetData Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Same flow as OnEventAuthenticate, without the entry trace. Its error detail names
		/// GetScreen.
		/// </summary>
		private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
		{
			GetScreenEventArgs args = new GetScreenEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventGetScreenParameter eventGetScreenParameter = new EventGetScreenParameter();
				eventGetScreenParameter.ToReqSdkIF(e.Request, ref args.Request);
				base.OnEventGetScreen(this, args);
				eventGetScreenParameter.ToResMessage(args.Response, ref e.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtGetScreen();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetScreen Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Connect converts both directions inline rather than through a parameter class. Nested
		/// request parts are copied only when present, so a missing ApplicationRegistration or
		/// DeviceInformation stays null in args.Request.
		/// </summary>
		private void OnEventConnect(object sender, DevExtConnectEventArgs e)
		{
			ConnectEventArgs args = new ConnectEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				args.Request = new ReqConnect();
				if(e.Request.ApplicationRegistration != null)
				{
					args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
					args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
					args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
					args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
				}
				if(e.Request.DeviceInformation != null)
				{
					args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
					args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
				}
				// Langcode is copied whether or not the nested parts were present.
				args.Request.Langcode = e.Request.Langcode;
				base.OnEventConnect(this, args);
				// If the handler leaves Response null, an application-error reply is sent instead
				// and the result check is skipped.
				if (args.Response != null)
				{
					// Builds a new reply and creates nested objects only for the parts the
					// application set. Result, its ErrorInfo and Session are each copied field by
					// field.
					e.Response = new DevResExtConnect();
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
					if (args.Response.Session != null)
					{
						e.Response.Session = new MessagePull1_1Library.IF.Common.SessionNS.Session();
						e.Response.Session.ID = args.Response.Session.ID;
					}
					// If the application set no Result, null passes through, because the check
					// returns a null result unchanged.
					e.Response.Result = CheckNackResultByApplication(e.Response.Result);
				}
				else
				{
					e.Response = new DevResExtConnect();
					e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":Connect Event");
				}
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtConnect();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":Connect Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Disconnect carries a report instead of a request, so there is no reply to build. Only
		/// ApplicationRegistration.Node, DeviceInformation.DeviceID and Session.ID are copied, each
		/// only when its parent object is present.
		/// </summary>
		private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
		{
			DisconnectEventArgs args = new DisconnectEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
			try
			{
				args.Report = new RptDisconnect();
				if (e.Report.ApplicationRegistration != null)
				{
					args.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
					args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
				}

				if (e.Report.DeviceInformation != null)
				{
					args.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
					args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
				}
				if(e.Report.Session != null)
				{
					args.Report.Session = new IF.Common.SessionNS.Session();
					args.Report.Session.ID = e.Report.Session.ID;
				}

				base.OnEventDisconnect(this, args);
			}
			catch (Exception ex)
			{
				// Logs the exception's message, source, declaring type and method name. The
				// exception is not rethrown, so it does not reach the manager, and no reply is
				// written.
				Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}

		/// <summary>
		/// Same flow as OnEventAuthenticate, without the entry trace. Its error detail names
		/// GetApplicationConfiguration.
		/// </summary>
		private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
		{
			GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventGetApplicationConfigurationParameter eventGetAppCfgParameter = new EventGetApplicationConfigurationParameter();
				eventGetAppCfgParameter.ToReqSdkIF(e.Request, ref args.Request);
				base.OnEventGetApplicationConfiguration(this, args);
				eventGetAppCfgParameter.ToResMessage(args.Response, ref e.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtGetApplicationConfiguration();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetApplicationConfiguration Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// JobStatus is also a report. It is converted with ToRptSdkIF rather than ToReqSdkIF, and
		/// it builds no reply and sets no function version.
		/// </summary>
		private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
		{
			JobStatusEventArgs args = new JobStatusEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
			try
			{
				EventJobStatusParameter eventtEventJobStatusParameter = new EventJobStatusParameter();
				eventtEventJobStatusParameter.ToRptSdkIF(e.Report, ref args.Report);
				base.OnEventJobStatus(this, args);
			}
			catch (Exception ex)
			{
				// Same detailed log as in OnEventDisconnect. The exception is swallowed after
				// logging.
				Logging.SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\" + "Message: {0}" + "\\" +
					"Source : {1}" + "\\" +
					"Type   : {2}" + "\\" +
					"Name   : {3}",
					ex.Message,
					ex.Source,
					ex.TargetSite.DeclaringType.FullName,
					ex.TargetSite.Name),
					m_MFPLogInfo);
			}
		}

		/// <summary>
		/// Same flow as OnEventAuthenticate, without the entry trace. Its error detail names
		/// DeleteObject.
		/// </summary>
		private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
		{
			DeleteObjectEventArgs args = new DeleteObjectEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventDeleteObjectParameter evetnDeleteObjectParameter = new EventDeleteObjectParameter();
				evetnDeleteObjectParameter.ToReqSdkIF(e.Request, ref args.Request);
				base.OnEventDeleteObject(this, args);
				evetnDeleteObjectParameter.ToResMessage(args.Response, ref e.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtDeleteObject();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":DeleteObject Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Same flow as OnEventAuthenticate, without the entry trace. Its error detail names
		/// SetPrintLimitation.
		/// </summary>
		private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
		{
			SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventSetPrintLimitationParameter eventSetPrintLimitationParameter = new EventSetPrintLimitationParameter();
				eventSetPrintLimitationParameter.ToReqSdkIF(e.Request, ref args.Request);
				base.OnEventSetPrintLimitation(this, args);
				eventSetPrintLimitationParameter.ToResMessage(args.Response, ref e.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtSetPrintLimitation();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":SetPrintLimitation Event");
				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// StartJob converts the request through its parameter class but builds the reply inline,
		/// as OnEventConnect does.
		/// </summary>
		private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
		{
			StartJobEventArgs args = new StartJobEventArgs();
			args.IPAddress = e.IPAddress;
			args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
				EventStartJobParameter evetnStartJobParameter = new EventStartJobParameter();
				evetnStartJobParameter.ToReqSdkIF(e.Request, ref args.Request);
				// Copied after ToReqSdkIF, so the incoming FileStream replaces whatever the
				// converter set for that field before the application sees the request.
				args.Request.FileStream = e.Request.FileStream;
				base.OnEventStartJob(this, args);
				if (args.Response != null)
				{
					e.Response = new DevResExtStartJob();
					// Message and Result are each copied only when the application set them. A
					// Result without ErrorInfo gets no ErrorInfo copied here.
					if (args.Response.Message != null)
					{
						e.Response.Message = new Message();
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
					// A null Result stays null through the check. A Result with ResultInfo "2"
					// gets its ErrorInfo code forced to "1".
					e.Response.Result = CheckNackResultByApplication(e.Response.Result);
				}
				else
				{
					// A handler that leaves Response null gets the same error reply as an
					// exception, but nothing is logged on this path.
					e.Response = new DevResExtStartJob();
					e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":StartJob Event");
				}
			}
			catch (Exception ex)
			{
				e.Response = new DevResExtStartJob();
				e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":StartJob Event");

				Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// Builds the reply used for each internal failure: ResultInfo "2", ErrorInfo.Code "1", and
		/// a fixed message with the caller's detail appended. The detail names the event, so for
		/// example the Connect handler's reply ends with its ":Connect Event" text.
		/// </summary>
		private Result GetNackResultByApplicationError(string description)
		{
			Result result = new Result();
			result.ResultInfo = "2";
			result.ErrorInfo = new ErrorInfo();
			result.ErrorInfo.Code = "1";
			result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
			return result;
		}

		/// <summary>
		/// When ResultInfo is "2", the same value GetNackResultByApplicationError sets, the error
		/// code is overwritten with "1" and the description is kept. The object is changed in place
		/// and also returned. Any other ResultInfo passes through untouched. A null result is
		/// returned as null, and "2" with no ErrorInfo is given a new one.
		/// </summary>
		protected Result CheckNackResultByApplication(Result result)
		{
			if (result != null && result.ResultInfo == "2")
			{
				if (result.ErrorInfo == null)
				{
					result.ErrorInfo = new ErrorInfo();
				}
				result.ErrorInfo.Code = "1";
			}
			return result;
		}

		/// <summary>
		/// Builds a new SDK FunctionVersion from the configured setting on every read. Setting
		/// fields on the returned object therefore does not change DeviceCommunicationSetting.
		/// </summary>
		public override FunctionVersion FunctionVersion
		{
			get
			{
				FunctionVersion functionVersion = new FunctionVersion();
				functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
				functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
				return functionVersion;
			}
		}
	}
}
