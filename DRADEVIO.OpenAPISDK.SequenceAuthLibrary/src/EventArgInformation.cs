using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// SequenceAuth.Authenticateのイベントデータを提供します。
	/// </summary>
	public class AuthenticateEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqAuthenticate を取得します。
		/// </summary>
		public IF.ReqAuthenticateNS.ReqAuthenticate Request;

		/// <summary>
		/// レスポンスのデータを表す ResAuthenticate を取得します。
		/// </summary>
		public IF.ResAuthenticateNS.ResAuthenticate Response;

		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;

		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.GetScreenのイベントデータを提供します。
	/// </summary>
	public class GetScreenEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqGetScreen を取得します。
		/// </summary>
		public IF.ReqGetScreenNS.ReqGetScreen Request;
		/// <summary>
		/// レスポンスのデータを表す ResGetScreen を取得します。
		/// </summary>
		public IF.ResGetScreenNS.ResGetScreen Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.GetControlDataのイベントデータを提供します。
	/// </summary>
	public class GetControlDataEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqGetControlData を取得します。
		/// </summary>
		public IF.ReqGetControlDataNS.ReqGetControlData Request;
		/// <summary>
		/// レスポンスのデータを表す ResGetControlData を取得します。
		/// </summary>
		public IF.ResGetControlDataNS.ResGetControlData Response;
		/// <summary>
		/// リクエストのデータを受信したスレッドプールThreadが持っていたFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.GetDataのイベントデータを提供します。
	/// </summary>
	public class GetDataEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqGetData を取得します。
		/// </summary>
		public IF.ReqGetDataNS.ReqGetData Request;

		/// <summary>
		/// レスポンスのデータを表す ResGetData を取得します。
		/// </summary>
		public IF.ResGetDataNS.ResGetData Response;
		/// <summary>
		/// リクエストのデータを受信したスレッドプールThreadが持っていたFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;

		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.ConfirmConnectのイベントデータを提供します。
	/// </summary>
	public class ConfirmConnectEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqConfirmConnect を取得します。
		/// </summary>
		public IF.ReqConfirmConnectNS.ReqConfirmConnect Request;
		/// <summary>
		/// レスポンスのデータを表す ResConfirmConnect を取得します。
		/// </summary>
		public IF.ResConfirmConnectNS.ResConfirmConnect Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.GetFunctionLimitationのイベントデータを提供します。
	/// </summary>
	public class GetFunctionLimitationEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqGetFunctionLimitation を取得します。
		/// </summary>
		public IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation Request;
		/// <summary>
		/// レスポンスのデータを表す ResGetFunctionLimitation を取得します。
		/// </summary>
		public IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.GetCounterTicketのイベントデータを提供します。
	/// </summary>
	public class GetCounterTicketEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqGetCounterTicket を取得します。
		/// </summary>
		public IF.ReqGetCounterTicketNS.ReqGetCounterTicket Request;
		/// <summary>
		/// レスポンスのデータを表す ResGetCounterTicket を取得します。
		/// </summary>
		public IF.ResGetCounterTicketNS.ResGetCounterTicket Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.ReturnCounterTicketのイベントデータを提供します。
	/// </summary>
	public class ReturnCounterTicketEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqReturnCounterTicket を取得します。
		/// </summary>
		public IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket Request;
		/// <summary>
		/// レスポンスのデータを表す ResReturnCounterTicket を取得します。
		/// </summary>
		public IF.ResReturnCounterTicketNS.ResReturnCounterTicket Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.NotifyCounterのイベントデータを提供します。
	/// </summary>
	public class NotifyCounterEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqNotifyCounter を取得します。
		/// </summary>
		public IF.ReqNotifyCounterNS.ReqNotifyCounter Request;
		/// <summary>
		/// レスポンスのデータを表す ResNotifyCounter を取得します。
		/// </summary>
		public IF.ResNotifyCounterNS.ResNotifyCounter Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.NotifyCloseScreenのイベントデータを提供します。
	/// </summary>
	public class NotifyCloseScreenEventArgs : EventArgs
	{
		/// <summary>
		/// レポートのデータを表す RptNotifyCloseScreen を取得します。
		/// </summary>
		public IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen Report;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}

	/// <summary>
	/// SequenceAuth.SetDefaultApplicationのイベントデータを提供します。
	/// </summary>
	public class SetDefaultApplicationEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqSetDefaultApplication を取得します。
		/// </summary>
		public IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication Request;
		/// <summary>
		/// レスポンスのデータを表す ResSetDefaultApplication を取得します。
		/// </summary>
		public IF.ResSetDefaultApplicationNS.ResSetDefaultApplication Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public string IPAddress;
	}


	/// <summary>
	/// SequenceAuth.GetUserConfigurationのイベントデータを提供します。
	/// </summary>
	public class GetUserConfigurationEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqGetUserConfiguration を取得します。
		/// </summary>
		public IF.ReqGetUserConfigurationNS.ReqGetUserConfiguration Request;
		/// <summary>
		/// レスポンスのデータを表す ResGetUserConfiguration を取得します。
		/// </summary>
		public IF.ResGetUserConfigurationNS.ResGetUserConfiguration Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public String IPAddress;
	}

	/// <summary>
	/// SequenceAuth.SetMyPanelInfoのイベントデータを提供します。
	/// </summary>
	public class SetMyPanelInfoEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqSetMyPanelInfo を取得します。
		/// </summary>
		public IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo Request;
		/// <summary>
		/// レスポンスのデータを表す ResSetMyPanelInfo を取得します。
		/// </summary>
		public IF.ResSetMyPanelInfoNS.ResSetMyPanelInfo Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public String IPAddress;
	}

	/// <summary>
	/// SequenceAuth.NotifyLogoutのイベントデータを提供します。
	/// </summary>
	public class NotifyLogoutEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqNotifyLogout を取得します。
		/// </summary>
		public IF.ReqNotifyLogoutNS.ReqNotifyLogout Request;
		/// <summary>
		/// レスポンスのデータを表す ResNotifyLogout を取得します。
		/// </summary>
		public IF.ResNotifyLogoutNS.ResNotifyLogout Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public String IPAddress;
	}

	/// <summary>
	/// SequenceAuth.GetAccountMapのイベントデータを提供します。
	/// </summary>
	public class GetAccountMapEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqGetAccountMap を取得します。
		/// </summary>
		public IF.ReqGetAccountMapNS.ReqGetAccountMap Request;
		/// <summary>
		/// レスポンスのデータを表す ResGetAccountMap を取得します。
		/// </summary>
		public IF.ResGetAccountMapNS.ResGetAccountMap Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public String IPAddress;
	}

	/// <summary>
	/// SequenceAuth.NotifyScreenDataのイベントデータを提供します。
	/// </summary>
	public class NotifyScreenDataEventArgs : EventArgs
	{
		/// <summary>
		/// リクエストのデータを表す ReqNotifyScreenData を取得します。
		/// </summary>
		public IF.ReqNotifyScreenDataNS.ReqNotifyScreenData Request;
		/// <summary>
		/// レスポンスのデータを表す ResNotifyScreenData を取得します。
		/// </summary>
		public IF.ResNotifyScreenDataNS.ResNotifyScreenData Response;
		/// <summary>
		/// メッセージのFunctionVersion を取得します。
		/// </summary>
		public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
		/// <summary>
		/// 接続先となる装置のIPアドレスを取得します。
		/// </summary>
		public String IPAddress;
	}
}
