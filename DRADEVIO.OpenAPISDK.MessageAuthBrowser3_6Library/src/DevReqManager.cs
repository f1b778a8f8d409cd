/*
 * Receives request and report messages from a device and hands each one to the application through
 * a typed event, then returns the application's answer. The constructor builds a table that links
 * each message name and message kind to one of the OnEvent methods. StartReceiveEventControl gives
 * that table and the receive settings to the receive manager for one IP address, then registers
 * one receive event per table entry; StopReceiveEventControl removes both again. Each request
 * handler parses the XML text into a typed request, calls the subscribers, and writes the
 * serialized response back into e.Response.Message. If parsing or a subscriber throws, a generic
 * error response is written instead. DeviceCommunicationSetting must be assigned before Start,
 * Stop or any error response, because all of them read it.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library
{
	/// <summary>
	/// One instance holds the subscriber delegates for every message type, the settings supplied
	/// through the write-only properties, and the message table built in the constructor. The table
	/// is reused unchanged by StartReceiveEventControl and StopReceiveEventControl.
	/// </summary>
	internal class DevReqManager
	{
		#region 公開フィールド
		/// <summary>
		/// 認証情報要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate";
		
		/// <summary>
		/// 制御データ要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTGETCONTROLDATA = "DevReqExtGetControlData";
		
		/// <summary>
		/// データ要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData";
		
		/// <summary>
		/// 画面要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen";
		
		/// <summary>
		/// 接続通知メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTCONFIRMCONNECT = "DevReqExtConfirmConnect";
		
		/// <summary>
		/// カウンタチケット取得要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTGETCOUNTERTICKET = "DevReqExtGetCounterTicket";
		
		/// <summary>
		/// 機能制限情報取得要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTGETFUNCTIONLIMITATION = "DevReqExtGetFunctionLimitation";
		
		/// <summary>
		/// カウンタ通知要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTNOTIFYCOUNTER = "DevReqExtNotifyCounter";
		
		/// <summary>
		/// カウンタチケット返却要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQEXTRETURNCOUNTERTICKET = "DevReqExtReturnCounterTicket";
		
		/// <summary>
		/// 画面終了通知メッセージ名
		/// </summary>
		public const string MSGNAME_REQ_EXT_NOTIFY_CLOSE_SCREEN = "DevRptExtNotifyCloseScreen";
		
		/// <summary>
		/// OpenAPIデフォルトアプリ設定要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQ_EXT_SET_DEFAULT_APPLICATION = "DevReqExtSetDefaultApplication";
		
		/// <summary>
		/// ユーザ設定情報取得要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQ_EXT_GET_USER_CONFIGURATION = "DevReqExtGetUserConfiguration";
		
		/// <summary>
		/// マイパネルへの状態通知要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQ_EXT_SET_MYPANELINFO = "DevReqExtSetMyPanelInfo";
		
		/// <summary>
		/// ログアウト通知要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQ_EXT_NOTIFY_LOGOUT = "DevReqExtNotifyLogout";
		
		/// <summary>
		/// 部門管理マップ取得要求メッセージ名
		/// </summary>
		public const string MSGNAME_REQ_EXT_GET_ACCOUNT_MAP = "DevReqExtGetAccountMap";
		#endregion
		
		#region 非公開フィールド
		/// <summary>
		/// 認証情報要求イベント
		/// </summary>
		private AuthenticateEventHandler EventHandlerAuthenticate;

		/// <summary>
		/// 制御データ要求イベント
		/// </summary>
		private GetControlDataEventHandler EventHandlerGetControlData;

		/// <summary>
		/// データ要求イベント
		/// </summary>
		private GetDataEventHandler EventHandlerGetData;

		/// <summary>
		/// 画面要求イベント
		/// </summary>
		private GetScreenEventHandler EventHandlerGetScreen;

		/// <summary>
		/// 接続通知イベント
		/// </summary>
		private ConfirmConnectEventHandler EventHandlerConfirmConnect;

		/// <summary>
		/// 機能制限情報取得要求イベント
		/// </summary>
		private GetFunctionLimitationEventHandler EventHandlerGetFunctionLimitation;

		/// <summary>
		/// カウンタチケット取得要求イベント
		/// </summary>
		private GetCounterTicketEventHandler EventHandlerGetCounterTicket;

		/// <summary>
		/// カウンタチケット返却要求イベント
		/// </summary>
		private ReturnCounterTicketEventHandler EventHandlerReturnCounterTicket;
		
		/// <summary>
		/// カウンタ通知要求イベント
		/// </summary>
		private NotifyCounterEventHandler EventHandlerNotifyCounterRequest;

		/// <summary>
		/// 画面終了通知イベント
		/// </summary>
		private NotifyCloseScreenEventHandler EventHandlerNotifyCloseScreen;

		/// <summary>
		/// OpenAPIデフォルトアプリ設定要求イベント
		/// </summary>
		private SetDefaultApplicationEventHandler EventHandlerSetDefaultApplication;

		/// <summary>
		/// ユーザ設定情報取得要求イベント
		/// </summary>
		private GetUserConfigurationEventHandler EventHandlerGetUserConfigurationRequest;

		/// <summary>
		/// マイパネルへの状態通知要求イベント
		/// </summary>
		private SetMyPanelInfoEventHandler EventHandlerSetMyPanelInfo;

		/// <summary>
		/// ログアウト通知要求イベント
		/// </summary>
		private NotifyLogoutEventHandler EventHandlerNotifyLogout;

		/// <summary>
		/// 部門管理マップ取得要求イベント
		/// </summary>
		private GetAccountMapEventHandler EventHandlerGetAccountMap;

		/// <summary>
		/// デバイス通信設定情報
		/// </summary>
		public DeviceCommunicationSetting m_DeviceCommunicationSetting;

		/// <summary>
		/// 受信管理クラスのインスタンス
		/// </summary>
		private MainReceiveManager m_ReceiveMain;

		/// <summary>
		/// MFP関連ログ出力情報
		/// </summary>
		private MFPLogInfo m_MFPLogInfo;

		/// <summary>
		/// イベント引数リスト
		/// </summary>
		private DevReqEventDataList m_EventDataList;
		#endregion

		#region 公開イベント
		/// <summary>
		/// 認証情報要求イベント
		/// </summary>
		public event AuthenticateEventHandler EventAuthenticate
		{
			// The accessors only combine delegates into the private field that OnEventAuthenticate
			// calls directly. With several subscribers, each one runs in order on the same
			// eventArgs, so the Response left by the last one is what gets serialized.
			add
			{
				this.EventHandlerAuthenticate += value;
			}
			// Removing a handler that was never added leaves the delegate unchanged. Removing the
			// last one sets the field to null, and the next request then goes down the error path
			// of OnEventAuthenticate.
			remove
			{
				this.EventHandlerAuthenticate -= value;
			}
		}
		
		/// <summary>
		/// 制御データ要求イベント
		/// </summary>
		public event GetControlDataEventHandler EventGetControlData
		{
			// Stores the subscribers called by OnEventGetControlData. A subscriber answers the
			// device by setting eventArgs.Response.
			add
			{
				this.EventHandlerGetControlData += value;
			}
			// Once no subscriber remains, control data requests are answered with the generic
			// error response built in the catch block.
			remove
			{
				this.EventHandlerGetControlData -= value;
			}
		}
		
		/// <summary>
		/// データ要求イベント
		/// </summary>
		public event GetDataEventHandler EventGetData
		{
			// Stores the subscribers called by OnEventGetData, the same way as the other request
			// events.
			add
			{
				this.EventHandlerGetData += value;
			}
			// Removing the last GetData subscriber makes the next GetData request fail with the
			// generic error response.
			remove
			{
				this.EventHandlerGetData -= value;
			}
		}
		
		/// <summary>
		/// 画面要求イベント
		/// </summary>
		public event GetScreenEventHandler EventGetScreen
		{
			// Stores the subscribers called by OnEventGetScreen. Each subscriber sees the request
			// already parsed from XML.
			add
			{
				this.EventHandlerGetScreen += value;
			}
			// With no GetScreen subscriber, the delegate call throws and the device receives the
			// error response.
			remove
			{
				this.EventHandlerGetScreen -= value;
			}
		}
		
		/// <summary>
		/// 接続通知イベント
		/// </summary>
		public event ConfirmConnectEventHandler EventConfirmConnect
		{
			// Stores the subscribers called by OnEventConfirmConnect.
			add
			{
				this.EventHandlerConfirmConnect += value;
			}
			// Unsubscribing leaves ConfirmConnect requests answered only by the catch path.
			remove
			{
				this.EventHandlerConfirmConnect -= value;
			}
		}
		
		/// <summary>
		/// 機能制限情報取得要求イベント
		/// </summary>
		public event GetFunctionLimitationEventHandler EventGetFunctionLimitation
		{
			// Stores the subscribers called by OnEventGetFunctionLimitation.
			add
			{
				this.EventHandlerGetFunctionLimitation += value;
			}
			// Once the last subscriber is removed, function limitation requests get the error
			// response.
			remove
			{
				this.EventHandlerGetFunctionLimitation -= value;
			}
		}
		
		/// <summary>
		/// カウンタチケット取得要求イベント
		/// </summary>
		public event GetCounterTicketEventHandler EventGetCounterTicket
		{
			// Stores the subscribers called by OnEventGetCounterTicket.
			add
			{
				this.EventHandlerGetCounterTicket += value;
			}
			// Removing every subscriber turns later counter ticket requests into error responses.
			remove
			{
				this.EventHandlerGetCounterTicket -= value;
			}
		}
		
		/// <summary>
		/// カウンタチケット返却要求イベント
		/// </summary>
		public event ReturnCounterTicketEventHandler EventReturnCounterTicket
		{
			// Stores the subscribers called by OnEventReturnCounterTicket.
			add
			{
				this.EventHandlerReturnCounterTicket += value;
			}
			// With no subscriber, the return request is answered through the catch block.
			remove
			{
				this.EventHandlerReturnCounterTicket -= value;
			}
		}
		
		/// <summary>
		/// カウンタ通知要求イベント
		/// </summary>
		public event NotifyCounterEventHandler EventNotifyCounter
		{
			// The backing field has a different name (EventHandlerNotifyCounterRequest), but it is
			// the delegate that OnEventNotifyCounter calls after rewriting the element names.
			add
			{
				this.EventHandlerNotifyCounterRequest += value;
			}
			// Removing the last subscriber makes NotifyCounter requests fail with the error
			// response.
			remove
			{
				this.EventHandlerNotifyCounterRequest -= value;
			}
		}
		
		/// <summary>
		/// 画面終了通知イベント
		/// </summary>
		public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
		{
			// Stores the subscribers for the single report-type message. Their return is never
			// sent to the device, because reports carry no response.
			add
			{
				this.EventHandlerNotifyCloseScreen += value;
			}
			// With no subscriber, a close-screen report only produces a Fatal trace entry in
			// OnEventNotifyCloseScreen.
			remove
			{
				this.EventHandlerNotifyCloseScreen -= value;
			}
		}
		
		/// <summary>
		/// OpenAPIデフォルトアプリ設定要求イベント
		/// </summary>
		public event SetDefaultApplicationEventHandler EventSetDefaultApplication
		{
			// Stores the subscribers called by OnEventSetDefaultApplication. They receive the
			// request after ApplicationRegistration has been renamed to
			// DefaultApplicationRegistration.
			add
			{
				this.EventHandlerSetDefaultApplication += value;
			}
			// Without a subscriber, set-default-application requests receive the error response.
			remove
			{
				this.EventHandlerSetDefaultApplication -= value;
			}
		}
		
		/// <summary>
		/// ユーザ設定情報取得要求イベント
		/// </summary>
		public event GetUserConfigurationEventHandler EventGetUserConfiguration
		{
			// Stores the subscribers called by OnEventGetUserConfiguration. Their response is
			// renamed back to ApplicationRegistration before it is sent.
			add
			{
				this.EventHandlerGetUserConfigurationRequest += value;
			}
			// Removing every subscriber leaves only the error response, which still passes through
			// the renaming step in the finally block.
			remove
			{
				this.EventHandlerGetUserConfigurationRequest -= value;
			}
		}
		
		/// <summary>
		/// マイパネルへの状態通知要求イベント
		/// </summary>
		public event SetMyPanelInfoEventHandler EventSetMyPanelInfo
		{
			// Stores the subscribers called by OnEventSetMyPanelInfo. They receive the request
			// after the plain-text tag rewrite.
			add
			{
				this.EventHandlerSetMyPanelInfo += value;
			}
			// Without a subscriber, my-panel requests are answered with the error response.
			remove
			{
				this.EventHandlerSetMyPanelInfo -= value;
			}
		}
		
		/// <summary>
		/// ログアウト通知要求イベント
		/// </summary>
		public event NotifyLogoutEventHandler EventNotifyLogout
		{
			// Stores the subscribers called by OnEventNotifyLogout.
			add
			{
				this.EventHandlerNotifyLogout += value;
			}
			// Removing the last subscriber makes logout notifications get the error response.
			remove
			{
				this.EventHandlerNotifyLogout -= value;
			}
		}
		
		/// <summary>
		/// 部門管理マップ取得要求イベント
		/// </summary>
		public event GetAccountMapEventHandler EventGetAccountMap
		{
			// Stores the subscribers called by OnEventGetAccountMap.
			add
			{
				this.EventHandlerGetAccountMap += value;
			}
			// With no subscriber, account map requests go down the error path.
			remove
			{
				this.EventHandlerGetAccountMap -= value;
			}
		}
		#endregion

		#region 公開コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqManager()
		{
			// 受信管理クラスのインスタンス取得
			m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();

			// イベント引数リストの準備
			m_EventDataList = new DevReqEventDataList();

			// 受信イベントとハンドラの関連付け
			m_EventDataList.Add(MSGNAME_REQEXTAUTHENTICATE, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventAuthenticate));
			// These lines and the Authenticate entry above form the 15 entries of the table. Each
			// entry pairs a message name constant, a message kind and the OnEvent method to call.
			// Start and Stop iterate this list, so adding a message means adding one entry here, a
			// constant, a delegate field, an event and a handler.
			m_EventDataList.Add(MSGNAME_REQEXTGETCONTROLDATA, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetControlData));
			m_EventDataList.Add(MSGNAME_REQEXTGETDATA, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetData));
			m_EventDataList.Add(MSGNAME_REQEXTGETSCREEN, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetScreen));
			m_EventDataList.Add(MSGNAME_REQEXTCONFIRMCONNECT, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventConfirmConnect));
			m_EventDataList.Add(MSGNAME_REQEXTGETCOUNTERTICKET, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetCounterTicket));
			m_EventDataList.Add(MSGNAME_REQEXTGETFUNCTIONLIMITATION, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetFunctionLimitation));
			m_EventDataList.Add(MSGNAME_REQEXTNOTIFYCOUNTER, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventNotifyCounter));
			m_EventDataList.Add(MSGNAME_REQEXTRETURNCOUNTERTICKET, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventReturnCounterTicket));
			// This is the only Report entry. It uses DevRptMessageEventHandler, so its handler
			// takes DevReportEventArgs and writes no response.
			m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_CLOSE_SCREEN, MessageInfo.enumMessageType.Report, new DevRptMessageEventHandler(this.OnEventNotifyCloseScreen));
			m_EventDataList.Add(MSGNAME_REQ_EXT_SET_DEFAULT_APPLICATION, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventSetDefaultApplication));
			m_EventDataList.Add(MSGNAME_REQ_EXT_GET_USER_CONFIGURATION, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetUserConfiguration));
			m_EventDataList.Add(MSGNAME_REQ_EXT_SET_MYPANELINFO, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventSetMyPanelInfo));
			m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_LOGOUT, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventNotifyLogout));
			m_EventDataList.Add(MSGNAME_REQ_EXT_GET_ACCOUNT_MAP, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetAccountMap));
		}
		#endregion
		
		#region 公開メソッド
		/// <summary>
		/// 各メッセージのインスタンス化時間短縮用メソッド
		/// </summary>
		public void CreateCache()
		{
			//認証情報要求
			DevReqExtAuthenticate createRequestDevReqExtAuthenticate = new DevReqExtAuthenticate();
			// CreateCache builds one request and one response object for each message type and
			// sends each through XmlSerialize and then XmlDeserialize. The serialization code
			// therefore runs once before the first real message arrives. All objects are local and
			// dropped when the method returns.
			createRequestDevReqExtAuthenticate.DeviceInformation = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtAuthenticateNS.DeviceInformation();
			// Serializing and then deserializing the same object is the round trip that exercises
			// both directions. The result is ignored.
			createRequestDevReqExtAuthenticate.XmlDeserialize(createRequestDevReqExtAuthenticate.XmlSerialize());
			//認証情報応答
			DevResExtAuthenticate createResponseDevResExtAuthenticate = new DevResExtAuthenticate();
			// Response objects get an empty Result so the round trip also covers that nested
			// element type.
			createResponseDevResExtAuthenticate.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtAuthenticate.XmlDeserialize(createResponseDevResExtAuthenticate.XmlSerialize());

			//制御データ取得要求
			DevReqExtGetControlData createRequestDevReqExtGetControlData = new DevReqExtGetControlData();
			// Each request is given one field, here Langcode, so that serialization has at least
			// one value to write. The value itself only fills the field.
			createRequestDevReqExtGetControlData.Langcode = "1";
			createRequestDevReqExtGetControlData.XmlDeserialize(createRequestDevReqExtGetControlData.XmlSerialize());
			//制御データ取得応答
			DevResExtGetControlData createResponseDevResExtGetControlData = new DevResExtGetControlData();
			createResponseDevResExtGetControlData.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtGetControlData.XmlDeserialize(createResponseDevResExtGetControlData.XmlSerialize());

			//画面データ取得要求
			DevReqExtGetScreen createRequestDevReqExtGetScreen = new DevReqExtGetScreen();
			createRequestDevReqExtGetScreen.Langcode = "1";
			createRequestDevReqExtGetScreen.XmlDeserialize(createRequestDevReqExtGetScreen.XmlSerialize());
			//画面データ取得応答
			DevResExtGetScreen createResponseDevResExtGetScreen = new DevResExtGetScreen();
			createResponseDevResExtGetScreen.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtGetScreen.XmlDeserialize(createResponseDevResExtGetScreen.XmlSerialize());

			//データ取得要求
			DevReqExtGetData createRequestDevReqExtGetData = new DevReqExtGetData();
			createRequestDevReqExtGetData.Langcode = "1";
			createRequestDevReqExtGetData.XmlDeserialize(createRequestDevReqExtGetData.XmlSerialize());
			//データ取得応答
			DevResExtGetData createResponseDevResExtGetData = new DevResExtGetData();
			createResponseDevResExtGetData.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtGetData.XmlDeserialize(createResponseDevResExtGetData.XmlSerialize());
			
			//接続通知要求
			DevReqExtConfirmConnect createRequestDevReqExtConfirmConnect = new DevReqExtConfirmConnect();
			createRequestDevReqExtConfirmConnect.DeviceInformation = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtConfirmConnectNS.DeviceInformation();
			createRequestDevReqExtConfirmConnect.XmlDeserialize(createRequestDevReqExtConfirmConnect.XmlSerialize());
			//接続通知応答
			DevResExtConfirmConnect createResponseDevResExtConfirmConnect = new DevResExtConfirmConnect();
			createResponseDevResExtConfirmConnect.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtConfirmConnect.XmlDeserialize(createResponseDevResExtConfirmConnect.XmlSerialize());
			
			//機能制限情報取得要求
			DevReqExtGetFunctionLimitation createRequestDevReqExtGetFunctionLimitation = new DevReqExtGetFunctionLimitation();
			// For this message, both the request and the response get a User child instead of
			// DeviceInformation or Result.
			createRequestDevReqExtGetFunctionLimitation.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetFunctionLimitationNS.User();
			createRequestDevReqExtGetFunctionLimitation.XmlDeserialize(createRequestDevReqExtGetFunctionLimitation.XmlSerialize());
			//機能制限情報取得応答
			DevResExtGetFunctionLimitation createResponseDevResExtGetFunctionLimitation = new DevResExtGetFunctionLimitation();
			createResponseDevResExtGetFunctionLimitation.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetFunctionLimitationNS.User();
			createResponseDevResExtGetFunctionLimitation.XmlDeserialize(createResponseDevResExtGetFunctionLimitation.XmlSerialize());
			
			// カウンタチケット取得要求
			DevReqExtGetCounterTicket createRequestDevReqExtGetCounterTicket = new DevReqExtGetCounterTicket();
			createRequestDevReqExtGetCounterTicket.DeviceInformation = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetCounterTicketNS.DeviceInformation();
			createRequestDevReqExtGetCounterTicket.XmlDeserialize(createRequestDevReqExtGetCounterTicket.XmlSerialize());
			//カウンタチケット取得応答
			DevResExtGetCounterTicket createResponseDevResExtGetCounterTicket = new DevResExtGetCounterTicket();
			createResponseDevResExtGetCounterTicket.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtGetCounterTicket.XmlDeserialize(createResponseDevResExtGetCounterTicket.XmlSerialize());
			
			//カウンタチケット返却要求
			DevReqExtReturnCounterTicket createRequestDevReqExtReturnCounterTicket = new DevReqExtReturnCounterTicket();
			// The return-ticket pair also fills User on both sides, like the function limitation
			// pair.
			createRequestDevReqExtReturnCounterTicket.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtReturnCounterTicketNS.User();
			createRequestDevReqExtReturnCounterTicket.XmlDeserialize(createRequestDevReqExtReturnCounterTicket.XmlSerialize());
			//カウンタチケット返却応答
			DevResExtReturnCounterTicket createResponseDevResExtReturnCounterTicket = new DevResExtReturnCounterTicket();
			createResponseDevResExtReturnCounterTicket.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtReturnCounterTicketNS.User();
			createResponseDevResExtReturnCounterTicket.XmlDeserialize(createResponseDevResExtReturnCounterTicket.XmlSerialize());
			
			// カウンタ通知要求
			DevReqExtNotifyCounter createRequestDevReqExtNotifyCounter = new DevReqExtNotifyCounter();
			createRequestDevReqExtNotifyCounter.DeviceInformation = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.DeviceInformation();
			createRequestDevReqExtNotifyCounter.XmlDeserialize(createRequestDevReqExtNotifyCounter.XmlSerialize());

			// カウンタ通知応答
			DevResExtNotifyCounter createResponseDevResExtNotifyCounter = new DevResExtNotifyCounter();
			// The counter notification response is primed with User and not with Result.
			createResponseDevResExtNotifyCounter.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyCounterNS.User();
			createResponseDevResExtNotifyCounter.XmlDeserialize(createResponseDevResExtNotifyCounter.XmlSerialize());

			// 画面終了通知イベント
			DevRptExtNotifyCloseScreen createRequestDevRptExtNotifyCloseScreen = new DevRptExtNotifyCloseScreen();
			// The report message has no response counterpart, so only this one object is primed
			// for it.
			createRequestDevRptExtNotifyCloseScreen.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.User();
			createRequestDevRptExtNotifyCloseScreen.XmlDeserialize(createRequestDevRptExtNotifyCloseScreen.XmlSerialize());

			// デフォルトアプリケーション設定通知要求
			DevReqExtSetDefaultApplication createRequestDevReqExtSetDefaultApplication = new DevReqExtSetDefaultApplication();
			createRequestDevReqExtSetDefaultApplication.Langcode = "1";
			createRequestDevReqExtSetDefaultApplication.XmlDeserialize(createRequestDevReqExtSetDefaultApplication.XmlSerialize());

			// デフォルトアプリケーション設定通知応答
			DevResExtSetDefaultApplication createResponseDevResExtSetDefaultApplication = new DevResExtSetDefaultApplication();
			createResponseDevResExtSetDefaultApplication.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtSetDefaultApplication.XmlDeserialize(createResponseDevResExtSetDefaultApplication.XmlSerialize());

			// ユーザ設定情報取得要求
			DevReqExtGetUserConfiguration createRequestDevReqExtGetUserConfiguration = new DevReqExtGetUserConfiguration();
			createRequestDevReqExtGetUserConfiguration.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetUserConfigurationNS.User();
			createRequestDevReqExtGetUserConfiguration.XmlDeserialize(createRequestDevReqExtGetUserConfiguration.XmlSerialize());

			// ユーザ設定情報取得応答
			DevResExtGetUserConfiguration createResponseDevResExtGetUserConfiguration = new DevResExtGetUserConfiguration();
			createResponseDevResExtGetUserConfiguration.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtGetUserConfiguration.XmlDeserialize(createResponseDevResExtGetUserConfiguration.XmlSerialize());

			// マイパネルへの状態通知要求
			DevReqExtSetMyPanelInfo createRequestDevReqExtSetMyPanelInfo = new DevReqExtSetMyPanelInfo();
			createRequestDevReqExtSetMyPanelInfo.Langcode = "1";
			createRequestDevReqExtSetMyPanelInfo.XmlDeserialize(createRequestDevReqExtSetMyPanelInfo.XmlSerialize());

			// マイパネルへの状態通知応答
			DevResExtSetMyPanelInfo createResponseDevResExtSetMyPanelInfo = new DevResExtSetMyPanelInfo();
			createResponseDevResExtSetMyPanelInfo.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtSetMyPanelInfo.XmlDeserialize(createResponseDevResExtSetMyPanelInfo.XmlSerialize());

			// ログアウト通知要求
			DevReqExtNotifyLogout createRequestDevReqExtNotifyLogout = new DevReqExtNotifyLogout();
			createRequestDevReqExtNotifyLogout.User = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyLogoutNS.User();
			createRequestDevReqExtNotifyLogout.XmlDeserialize(createRequestDevReqExtNotifyLogout.XmlSerialize());

			// ログアウト通知応答
			DevResExtNotifyLogout createResponseDevResExtNotifyLogout = new DevResExtNotifyLogout();
			createResponseDevResExtNotifyLogout.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtNotifyLogout.XmlDeserialize(createResponseDevResExtNotifyLogout.XmlSerialize());

			// 部門管理マップ取得要求
			DevReqExtGetAccountMap createRequestDevReqExtGetAccountMap = new DevReqExtGetAccountMap();
			createRequestDevReqExtGetAccountMap.DeviceInformation = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetAccountMapNS.DeviceInformation();
			createRequestDevReqExtGetAccountMap.XmlDeserialize(createRequestDevReqExtGetAccountMap.XmlSerialize());

			// 部門管理マップ取得応答
			DevResExtGetAccountMap createResponseDevResExtGetAccountMap = new DevResExtGetAccountMap();
			createResponseDevResExtGetAccountMap.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
			createResponseDevResExtGetAccountMap.XmlDeserialize(createResponseDevResExtGetAccountMap.XmlSerialize());
		}

		/// <summary>
		/// デバイス受信制御情報処理メソッド
		/// </summary>
		/// <param name="addressInfo">[エイリアス定義]アドレス情報</param>
		public void StartReceiveEventControl(AddressInfo addressInfo)
		{
			// 受信設定
			m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), m_EventDataList.ToArray());

			// MFP受信イベント
			try
			{
				foreach (DevReqEventData eventData in m_EventDataList)
				{
					// One ReceiveEventInfo is registered per table entry, all for the same IP
					// address and port. If any SetEvent throws, the catch block unregisters every
					// entry and removes the callback, then rethrows the original exception. A
					// failure inside SetDevReqCallBack itself, which runs before the try block,
					// has nothing to roll back.
					m_ReceiveMain.ReceiveEventInfoList.SetEvent(this.GetReceiveEventInfo(addressInfo.IPAddress, eventData));
				}
			}
			catch
			{
				// 受信イベント設定済みなら、受信設定する前に状態を戻す
				this.StopReceiveEventControl(addressInfo);
				// 必ずスローする
				throw;
			}
		}
		
		/// <summary>
		/// デバイス受信イベント解除処理メソッド
		/// </summary>
		/// <param name="addressInfo">[エイリアス定義]アドレス情報</param>
		public void StopReceiveEventControl(AddressInfo addressInfo)
		{
			// Events are removed before the callback is deleted, the reverse of the order in
			// Start. Each ReceiveEventInfo passed here is newly built and is not the object given
			// to SetEvent, so a match depends on how ReceiveEventInfoList compares entries.
			foreach (DevReqEventData eventData in m_EventDataList)
			{
				// Stop is also called from the catch in Start, where only some of the events may
				// have been registered. The loop still tries to remove all 15.
				m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(this.GetReceiveEventInfo(addressInfo.IPAddress, eventData));
			}

			// 受信解除
			m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), m_EventDataList.ToArray());
		}

		/// <summary>
		/// 認証情報要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
		{
			// eventArgs is created outside the try block so that both the catch and finally blocks
			// can fill and read the same object.
			DevExtAuthenticateEventArgs eventArgs = new DevExtAuthenticateEventArgs();
			try
			{
				// The device's IP address is passed on so that subscribers can tell devices apart
				// when one instance serves more than one address.
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);
				// The file stream is not part of the XML, so it is copied separately onto the
				// parsed request. Only this handler does that.
				eventArgs.Request.FileStream = e.Request.FileStream;
				// If no subscriber is attached, the delegate field is null and this call throws.
				// The catch block then answers the device with the generic error response.
				this.EventHandlerAuthenticate(this, eventArgs);
			}
			catch (Exception ex)
			{
				// The error path replaces any Response the subscriber may have set before
				// throwing, so the device always receives one complete error document.
				eventArgs.Response = new DevResExtAuthenticate();
				// The function version comes from DeviceCommunicationSetting, so that setting must
				// be assigned before any request can fail.
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				// The "\\" sequences in this regular string literal are single backslash
				// characters between the fields, not line breaks. The text combines the exception
				// message, its source, the declaring type and the throwing method.
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// This runs on both paths. After success it serializes the subscriber's Response;
				// after a failure it serializes the error response built above.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// 制御データ要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventGetControlData(object sender, DevRequestEventArgs e)
		{
			// This is the same pattern as OnEventAuthenticate, without the file stream: parse the
			// request, call subscribers, and on any exception build an error response.
			DevExtGetControlDataEventArgs eventArgs = new DevExtGetControlDataEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtGetControlData().XmlDeserialize(e.Request.Message);
				// Subscribers must set eventArgs.Response, because the finally block serializes
				// whatever is there.
				this.EventHandlerGetControlData(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtGetControlData();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				// The error description uses the same format and backslash separators as the other
				// request handlers.
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// The reply text always reaches e.Response.Message, whether it came from the
				// subscriber or from the catch block.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// データ要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventGetData(object sender, DevRequestEventArgs e)
		{
			// The handler parses the request straight from the raw message. No element renaming is
			// needed for this type.
			DevExtGetDataEventArgs eventArgs = new DevExtGetDataEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtGetData().XmlDeserialize(e.Request.Message);
				// A null delegate, meaning no subscriber, throws here and is converted to the
				// error response.
				this.EventHandlerGetData(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtGetData();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// The serialized response is handed back through the caller's DevRequestEventArgs.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// 画面要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventGetScreen(object sender, DevRequestEventArgs e)
		{
			// The screen request follows the common parse, raise and serialize sequence.
			DevExtGetScreenEventArgs eventArgs = new DevExtGetScreenEventArgs();
			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtGetScreen().XmlDeserialize(e.Request.Message);
				this.EventHandlerGetScreen(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtGetScreen();
				// The error response carries the configured function version, like every other
				// response built in this class.
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// Whatever Response is set at this point is what the device receives.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// 接続通知イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventConfirmConnect(object sender, DevRequestEventArgs e)
		{
			// Connection confirmation requests use the same flow as the other request handlers.
			DevExtConfirmConnectEventArgs eventArgs = new DevExtConfirmConnectEventArgs();
			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtConfirmConnect().XmlDeserialize(e.Request.Message);
				// The subscriber decides the answer. The catch block only covers exceptions, not
				// an empty answer.
				this.EventHandlerConfirmConnect(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtConfirmConnect();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// Serializes the final Response into the reply message.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// カウンタチケット取得要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventGetCounterTicket(object sender, DevRequestEventArgs e)
		{
			// Counter ticket requests follow the common flow.
			DevExtGetCounterTicketEventArgs eventArgs = new DevExtGetCounterTicketEventArgs();
			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtGetCounterTicket().XmlDeserialize(e.Request.Message);
				// Exceptions from deserialization and from the subscriber are caught by the same
				// block.
				this.EventHandlerGetCounterTicket(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtGetCounterTicket();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// Writes the chosen response text back for the device.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// 機能制限情報取得要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventGetFunctionLimitation(object sender, DevRequestEventArgs e)
		{
			// Function limitation requests use the common flow. Note that the primed request and
			// response in CreateCache both use User.
			DevExtGetFunctionLimitationEventArgs eventArgs = new DevExtGetFunctionLimitationEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtGetFunctionLimitation().XmlDeserialize(e.Request.Message);
				// A missing subscriber makes this call throw, and the device then gets the error
				// response.
				this.EventHandlerGetFunctionLimitation(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtGetFunctionLimitation();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// Serializes either the subscriber's answer or the error answer.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// カウンタ通知要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventNotifyCounter(object sender, DevRequestEventArgs e)
		{
			// This handler edits the incoming XML before parsing, because the typed request
			// expects ScanDocumentCharge elements where the device sends DocumentCharge.
			DevExtNotifyCounterEventArgs eventArgs = new DevExtNotifyCounterEventArgs();

			try
			{
				// DocumentChargeを子要素に持つScanDocumentChargeListをScanDocumentChargeに書き換える
				XmlDocument xmlDoc = new XmlDocument();
				// Setting XmlResolver to null stops LoadXml from fetching external resources that
				// the incoming document refers to.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(e.Request.Message);

				// GetElementsByTagName matches ScanDocumentChargeList at any depth, so every such
				// list in the message is rewritten.
				XmlNodeList scanDocumentChargeListList = xmlDoc.GetElementsByTagName("ScanDocumentChargeList");
				foreach (XmlNode node in scanDocumentChargeListList)
				{
					// Replacement works on the inner text and covers every descendant of the list,
					// not only direct children. Only the three exact spellings are matched, so a
					// tag with attributes or a namespace prefix keeps its old name. Example:
					// <ScanDocumentChargeList><DocumentCharge>x</DocumentCharge></ScanDocumentChargeList>
					// becomes
					// <ScanDocumentChargeList><ScanDocumentCharge>x</ScanDocumentCharge></ScanDocumentChargeList>.
					string value = node.InnerXml;
					value = value.Replace("<DocumentCharge>", "<ScanDocumentCharge>");
					value = value.Replace("</DocumentCharge>", "</ScanDocumentCharge>");
					value = value.Replace("<DocumentCharge />", "<ScanDocumentCharge />");
					// Assigning InnerXml parses the edited text back into child nodes. Malformed
					// text throws, and that exception is handled by the catch block.
					node.InnerXml = value;
				}

				eventArgs.IPAddress = e.IPAddress;
				// The typed request is parsed from the rewritten document (OuterXml), not from the
				// original message text.
				eventArgs.Request = new DevReqExtNotifyCounter().XmlDeserialize(xmlDoc.OuterXml);
				// The subscribers receive the request with ScanDocumentCharge already in place.
				this.EventHandlerNotifyCounterRequest(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtNotifyCounter();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// The response is serialized unchanged. Only the request side of this message is
				// renamed.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// カウンタチケット返却要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventReturnCounterTicket(object sender, DevRequestEventArgs e)
		{
			// Return-ticket requests follow the common parse, raise and serialize flow.
			DevExtReturnCounterTicketEventArgs eventArgs = new DevExtReturnCounterTicketEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtReturnCounterTicket().XmlDeserialize(e.Request.Message);
				// A throw from the subscriber becomes the error response.
				this.EventHandlerReturnCounterTicket(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtReturnCounterTicket();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// Writes the reply for the device.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// 画面終了通知イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
		{
			// For the report message, no response object exists, so there is no finally block and
			// nothing is sent back.
			DevExtNotifyCloseScreenEventArgs eventArgs = new DevExtNotifyCloseScreenEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Report = new DevRptExtNotifyCloseScreen().XmlDeserialize(e.Report.Message);
				// A missing subscriber makes this call throw, and the exception ends up only in
				// the trace.
				this.EventHandlerNotifyCloseScreen(this, eventArgs);
			}
			catch (Exception ex)
			{
				// イベント引数をデバイスに返却する処理なし
				// ログに記録する
				SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}
		
		/// <summary>
		/// OpenAPIデフォルトアプリ設定要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventSetDefaultApplication(object sender, DevRequestEventArgs e)
		{
			// Like OnEventNotifyCounter, this handler renames elements before parsing. Here
			// ApplicationRegistration inside DefaultApplicationInfo becomes
			// DefaultApplicationRegistration.
			DevExtSetDefaultApplicationEventArgs eventArgs = new DevExtSetDefaultApplicationEventArgs();

			try
			{
				// ApplicationRegistrationを子要素に持つDefaultApplicationInfoをDefaultApplicationRegistrationに書き換える
				XmlDocument xmlDoc = new XmlDocument();
				// External resource resolution is turned off before the device's XML is loaded.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(e.Request.Message);

				// Every DefaultApplicationInfo element, at any depth, is processed.
				XmlNodeList defaultApplicationInfoNodeList = xmlDoc.GetElementsByTagName("DefaultApplicationInfo");
				foreach (XmlNode node in defaultApplicationInfoNodeList)
				{
					// Only the exact forms <ApplicationRegistration>, </ApplicationRegistration>
					// and <ApplicationRegistration /> are replaced, including nested ones.
					// Example:
					// <DefaultApplicationInfo><ApplicationRegistration>a</ApplicationRegistration></DefaultApplicationInfo>
					// becomes
					// <DefaultApplicationInfo><DefaultApplicationRegistration>a</DefaultApplicationRegistration></DefaultApplicationInfo>.
					string value = node.InnerXml;
					value = value.Replace("<ApplicationRegistration>", "<DefaultApplicationRegistration>");
					value = value.Replace("</ApplicationRegistration>", "</DefaultApplicationRegistration>");
					value = value.Replace("<ApplicationRegistration />", "<DefaultApplicationRegistration />");
					// Writing InnerXml reparses the edited fragment. A parse failure is caught and
					// answered with the error response.
					node.InnerXml = value;
				}

				eventArgs.IPAddress = e.IPAddress;
				// The typed request is built from the rewritten document.
				eventArgs.Request = new DevReqExtSetDefaultApplication().XmlDeserialize(xmlDoc.OuterXml);
				this.EventHandlerSetDefaultApplication(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtSetDefaultApplication();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// The response is serialized without renaming. The reverse rename happens only in
				// OnEventGetUserConfiguration.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// ユーザ設定情報取得要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventGetUserConfiguration(object sender, DevRequestEventArgs e)
		{
			// Parsing the request needs no renaming, but the response is rewritten in the finally
			// block before it is sent.
			DevExtGetUserConfigurationEventArgs eventArgs = new DevExtGetUserConfigurationEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtGetUserConfiguration().XmlDeserialize(e.Request.Message);
				// The subscriber's response uses the internal names DefaultApplicationRegistration
				// and OpenAPIApplicationRegistration. The finally block maps both back to
				// ApplicationRegistration.
				this.EventHandlerGetUserConfigurationRequest(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtGetUserConfiguration();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				// The error response also goes through the renaming below. Because it has no
				// registrations, the rename leaves it as it is.
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// DefaultApplicationRegistrationを子要素に持つDefaultApplicationInfoをApplicationRegistrationに書き換える
				// OpenAPIApplicationRegistrationを子要素に持つOpenAPIApplicationをApplicationRegistrationに書き換える
				XmlDocument xmlDoc = new XmlDocument();
				// The response is serialized first and then loaded as a document, so that its
				// element names can be edited before the text is handed back.
				xmlDoc.LoadXml(eventArgs.Response.XmlSerialize());

				// This reverses the rename done in OnEventSetDefaultApplication:
				// DefaultApplicationRegistration inside DefaultApplicationInfo becomes
				// ApplicationRegistration again.
				XmlNodeList defaultApplicationInfoNodeList = xmlDoc.GetElementsByTagName("DefaultApplicationInfo");
				foreach (XmlNode node in defaultApplicationInfoNodeList)
				{
					// As on the request side, only the exact opening, closing and empty tag
					// spellings match. Tags with attributes keep their internal name.
					string value = node.InnerXml;
					value = value.Replace("<DefaultApplicationRegistration>", "<ApplicationRegistration>");
					value = value.Replace("</DefaultApplicationRegistration>", "</ApplicationRegistration>");
					value = value.Replace("<DefaultApplicationRegistration />", "<ApplicationRegistration />");
					node.InnerXml = value;
				}

				// This reverses the rewrite done in OnEventSetMyPanelInfo for OpenAPIApplication,
				// so the device sees ApplicationRegistration under both parent elements.
				XmlNodeList openAPIApplicationNodeList = xmlDoc.GetElementsByTagName("OpenAPIApplication");
				foreach (XmlNode node in openAPIApplicationNodeList)
				{
					// Example:
					// <OpenAPIApplication><OpenAPIApplicationRegistration>b</OpenAPIApplicationRegistration></OpenAPIApplication>
					// becomes
					// <OpenAPIApplication><ApplicationRegistration>b</ApplicationRegistration></OpenAPIApplication>.
					string value = node.InnerXml;
					value = value.Replace("<OpenAPIApplicationRegistration>", "<ApplicationRegistration>");
					value = value.Replace("</OpenAPIApplicationRegistration>", "</ApplicationRegistration>");
					value = value.Replace("<OpenAPIApplicationRegistration />", "<ApplicationRegistration />");
					node.InnerXml = value;
				}
				// The reply is taken from the edited document and not from a fresh XmlSerialize
				// call, because calling XmlSerialize again would drop the renaming.
				e.Response.Message = xmlDoc.OuterXml;
			}
		}
		
		/// <summary>
		/// マイパネルへの状態通知要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventSetMyPanelInfo(object sender, DevRequestEventArgs e)
		{
			// This handler renames tags with plain string replacement on the raw message, without
			// loading an XmlDocument.
			DevExtSetMyPanelInfoEventArgs eventArgs = new DevExtSetMyPanelInfoEventArgs();

			try
			{
				// OpenAPIApplicationをApplicationRegistrationを子要素に持つOpenAPIApplicationRegistrationに書き換える
				string value = e.Request.Message;
				// The pattern requires OpenAPIApplication to be followed immediately by
				// ApplicationRegistration. With whitespace between them, or with attributes on
				// either tag, nothing is replaced. Example:
				// <OpenAPIApplication><ApplicationRegistration>c</ApplicationRegistration></OpenAPIApplication>
				// becomes
				// <OpenAPIApplication><OpenAPIApplicationRegistration>c</OpenAPIApplicationRegistration></OpenAPIApplication>.
				value = value.Replace("<OpenAPIApplication><ApplicationRegistration>", "<OpenAPIApplication><OpenAPIApplicationRegistration>");
				value = value.Replace("</ApplicationRegistration></OpenAPIApplication>", "</OpenAPIApplicationRegistration></OpenAPIApplication>");
				// This also covers an empty registration written directly inside
				// OpenAPIApplication.
				value = value.Replace("<OpenAPIApplication><ApplicationRegistration />", "<OpenAPIApplication><OpenAPIApplicationRegistration />");

				eventArgs.IPAddress = e.IPAddress;
				// The typed request is parsed from the rewritten string, not from
				// e.Request.Message.
				eventArgs.Request = new DevReqExtSetMyPanelInfo().XmlDeserialize(value);
				this.EventHandlerSetMyPanelInfo(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtSetMyPanelInfo();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// The response is serialized without renaming.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// ログアウト通知要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventNotifyLogout(object sender, DevRequestEventArgs e)
		{
			// Logout notifications follow the common parse, raise and serialize flow.
			DevExtNotifyLogoutEventArgs eventArgs = new DevExtNotifyLogoutEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtNotifyLogout().XmlDeserialize(e.Request.Message);
				// A missing subscriber or a throwing subscriber leads to the error response.
				this.EventHandlerNotifyLogout(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtNotifyLogout();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// Returns the serialized response to the device.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		
		/// <summary>
		/// 部門管理マップ取得要求イベント
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		public void OnEventGetAccountMap(object sender, DevRequestEventArgs e)
		{
			// Account map requests follow the common flow, the last entry in the constructor's
			// table.
			DevExtGetAccountMapEventArgs eventArgs = new DevExtGetAccountMapEventArgs();

			try
			{
				eventArgs.IPAddress = e.IPAddress;
				eventArgs.Request = new DevReqExtGetAccountMap().XmlDeserialize(e.Request.Message);
				// Subscribers fill eventArgs.Response with the map to return.
				this.EventHandlerGetAccountMap(this, eventArgs);
			}
			catch (Exception ex)
			{
				eventArgs.Response = new DevResExtGetAccountMap();
				eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
				eventArgs.Response.Result = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
				eventArgs.Response.Result.ResultInfo = "2";   // エラー情報の出力
				eventArgs.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
				eventArgs.Response.Result.ErrorInfo.Code = "1";
				eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			finally
			{
				// Writes either the subscriber's map response or the error response.
				e.Response.Message = eventArgs.Response.XmlSerialize();
			}
		}
		#endregion

		#region プロパティ：共通ライブラリ設定データ
		/// <summary>
		/// プロパティ：共通ライブラリ設定データ
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				// A null setting, or one without LogInfo, leaves the current logger on the receive
				// manager unchanged.
				if (value == null) return;
				if (value.LogInfo == null) return;

				// A MaxSize of 0 selects the Logger constructor without a size argument. Any other
				// value, for example 1024, is passed through as the third argument.
				if (value.LogInfo.MaxSize == 0)
					m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
				else
					m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
			}
		}
		#endregion

		#region プロパティ：デバイス通信設定データ
		/// <summary>
		/// プロパティ：デバイス通信設定データ
		/// </summary>
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			set
			{
				// This must be set before StartReceiveEventControl: GetReceiveSetting,
				// GetReceiveEventInfo and every error response read it. Leaving it unset causes a
				// NullReferenceException.
				m_DeviceCommunicationSetting = value;
			}
		}
		#endregion

		#region プロパティ：MFPログ情報
		/// <summary>
		/// プロパティ：MFPログ情報
		/// </summary>
		public MFPLogInfo MFPLogInfo
		{
			set
			{
				// Used only by the trace call in OnEventNotifyCloseScreen, to tag Fatal entries
				// from that report handler.
				m_MFPLogInfo = value;
			}
		}
		#endregion

		#region 非公開メソッド
		/// <summary>
		/// 受信設定用設定データを作成
		/// </summary>
		/// <returns>受信設定用設定データ</returns>
		private DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
		{
			// Copies the receive fields of this library's settings type into the
			// ReceiveMessageLibrary's ReceiveSetting type, which is what the receive manager
			// accepts. A new object is built on every call.
			DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
			receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
			// Convert.ToUInt16 throws OverflowException for values outside 0 to 65535, for example
			// 70000. A failure here in StartReceiveEventControl happens before anything is
			// registered.
			receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
			receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
			receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
			receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

			return receiveSetting;
		}

		/// <summary>
		/// 受信イベント情報を作成
		/// </summary>
		/// <param name="ipAddress">IPアドレス</param>
		/// <param name="eventData">イベント引数</param>
		/// <returns>受信イベント情報</returns>
		private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
		{
			// Builds the key that the receive manager uses for one message: the address, the port,
			// the function version, the message name and the delegate to call.
			ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
			receiveEventInfo.Address = ipAddress;
			// ListenPort takes the port value as stored in the settings, while GetReceiveSetting
			// converts the same value to ushort.
			receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;

			// 機能バージョン
			receiveEventInfo.FunctionVersion = new DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
			// The function version is copied field by field into the ReceiveMessageLibrary's own
			// FunctionVersion type, because the two libraries use separate classes.
			receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
			receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
			receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
			receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

			receiveEventInfo.MessageName = eventData.MessageName;
			// The delegate comes from the constructor's table entry, so the receive manager calls
			// the matching OnEvent method of this instance.
			receiveEventInfo.Event = eventData.EventHandlerObject;

			return receiveEventInfo;
		}
		#endregion
	}
}
