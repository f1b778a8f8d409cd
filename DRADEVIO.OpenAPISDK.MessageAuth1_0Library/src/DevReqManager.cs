/*
 * Bridges nine request messages that arrive through the receive library to typed events raised to
 * the caller, and turns each caller's answer back into response XML. The constructor takes the
 * receive manager from MainReceiveManagerSingleton.GetInstance(). DeviceCommunicationSetting must
 * be assigned before StartReceiveEventControl, StopReceiveEventControl or any error reply, because
 * each of them reads it. StartReceiveEventControl first registers a listener for the nine message
 * names with SetDevReqCallBack and then attaches one OnEvent callback per name;
 * StopReceiveEventControl removes the callbacks first and the listener last. Each callback parses
 * the request XML, raises the matching event for the subscriber to fill in a response, and in a
 * finally block writes that response, or a generated application-error response if anything threw,
 * into e.Response.Message.
 */
using System;
using System.Net;
using System.Threading;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;
using ReceiveSetting = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library
{
    // Start 20150221
    /// <summary>
    /// DevReq基盤クラス
    /// </summary>
    // End 20150221
    internal class DevReqManager
    {
        // Start 20150221
        #region メッセージ名
        /// <summary>
        /// メッセージ名-ユーザ認証
        /// </summary>
        public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate";

        /// <summary>
        /// メッセージ名-追加制御データ入力
        /// </summary>
        public const string MSGNAME_REQEXTGETCONTROLDATA = "DevReqExtGetControlData";

        /// <summary>
        /// メッセージ名-追加データ入力
        /// </summary>
        public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData";

        /// <summary>
        /// メッセージ名-追加画面表示
        /// </summary>
        public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen";

        /// <summary>
        /// メッセージ名-認証画面接続完了通知
        /// </summary>
        public const string MSGNAME_REQEXTCONFIRMCONNECT = "DevReqExtConfirmConnect";

        /// <summary>
        /// メッセージ名-カウンターチケット依頼
        /// </summary>
        public const string MSGNAME_REQEXTGETCOUNTERTICKET = "DevReqExtGetCounterTicket";

        /// <summary>
        /// メッセージ名-機能制限情報取得
        /// </summary>
        public const string MSGNAME_REQEXTGETFUNCTIONLIMITATION = "DevReqExtGetFunctionLimitation";

        /// <summary>
        /// メッセージ名-カウンター値情報
        /// </summary>
        public const string MSGNAME_REQEXTNOTIFYCOUNTER = "DevReqExtNotifyCounter";

        /// <summary>
        /// メッセージ名-カウンターチケット返却
        /// </summary>
        public const string MSGNAME_REQEXTRETURNCOUNTERTICKET = "DevReqExtReturnCounterTicket";
        #endregion
        // End 20150221

        #region 内部変数
        /// <summary>
        /// ユーザ認証要求代行イベントハンドラ
        /// </summary>
        private AuthenticateEventHandler m_AuthenticateEventHandler;

        /// <summary>
        /// 追加制御データ入力要求代行イベントハンドラ
        /// </summary>
        private GetControlDataEventHandler m_GetControlDataEventHandler;

        /// <summary>
        /// 追加データ入力要求代行イベントハンドラ
        /// </summary>
        private GetDataEventHandler m_GetDataEventHandler;

        /// <summary>
        /// 追加画面要求代行イベントハンドラ
        /// </summary>
        private GetScreenEventHandler m_GetScreenEventHandler;

        /// <summary>
        /// 認証画面接続完了通知要求代行イベントハンドラ
        /// </summary>
        private ConfirmConnectEventHandler m_ConfirmConnectEventHandler;

        /// <summary>
        /// 機能制限情報取得要求代行イベントハンドラ
        /// </summary>
        private GetFunctionLimitationEventHandler m_GetFunctionLimitationEventHandler;

        /// <summary>
        /// カウンターチケット依頼要求代行イベントハンドラ
        /// </summary>
        private GetCounterTicketEventHandler m_GetCounterTicketEventHandler;

        /// <summary>
        /// カウンターチケット返却要求代行イベントハンドラ
        /// </summary>
        private ReturnCounterTicketEventHandler m_ReturnCounterTicketEventHandler;

        /// <summary>
        /// カウンター値要求代行イベントハンドラ
        /// </summary>
        private NotifyCounterEventHandler m_NotifyCounterEventHandler;

        /// <summary>
        /// 通信設定情報
        /// </summary>
        public DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// 受信処理メインクラス
        /// </summary>
        private MainReceiveManager m_ReceiveMain;
        #endregion

        #region 公開プロパティ
        // Start 20150221
        /// <summary>
        /// SDK基盤ライブラリ設定情報
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // Write-only and not stored in this class: the value is used once to build a new
            // Logger, which replaces the Logger on the receive manager obtained in the
            // constructor. Assigning it again builds and assigns another Logger on that same
            // object.
            set
            {
                // A null setting is ignored, so the receive manager keeps whatever Logger it
                // already had instead of being cleared.
                if (value == null)
                {
                    return;
                }
                // A setting without LogInfo likewise changes nothing, so no Logger is ever built
                // from partial data.
                if (value.LogInfo == null)
                {
                    return;
                }
                // Zero picks the Logger constructor without a size argument, so zero is never
                // passed on as a size. For example, MaxSize 0 builds Logger(folder, type), while
                // MaxSize 1024 builds Logger(folder, type, 1024).
                if (value.LogInfo.MaxSize == 0)
                {
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    // Any non-zero MaxSize is passed through unchanged as the third constructor
                    // argument, together with the same folder and output type.
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// ユーザ認証要求代行イベント
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            // Synchronized on an instance accessor locks this DevReqManager, and all eighteen add
            // and remove accessors in this class share that one lock. Concurrent subscribe and
            // unsubscribe calls on any event therefore cannot overwrite each other's combined
            // delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_AuthenticateEventHandler += value; }
            // Removing a delegate that was never added leaves the field unchanged. Removing the
            // last one sets the field back to null, which makes OnEventAuthenticate go to its
            // error reply.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_AuthenticateEventHandler -= value; }
        }

        /// <summary>
        /// 追加制御データ入力要求代行イベント
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData
        {
            // Subscribers are called by OnEventGetControlData with the parsed
            // DevReqExtGetControlData in eventArgs.Request, and they must set eventArgs.Response
            // before returning.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_GetControlDataEventHandler += value; }
            // Uses the same instance lock as every other accessor, so removal cannot interleave
            // with an add on another event.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_GetControlDataEventHandler -= value; }
        }

        /// <summary>
        /// 追加データ入力要求代行イベント
        /// </summary>
        public event GetDataEventHandler EventGetData
        {
            // Subscribers are called by OnEventGetData and receive the parsed DevReqExtGetData
            // together with the sender's IPAddress.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_GetDataEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_GetDataEventHandler -= value; }
        }

        /// <summary>
        /// 追加画面要求代行イベント
        /// </summary>
        public event GetScreenEventHandler EventGetScreen
        {
            // Subscribers are called by OnEventGetScreen, and their Response is serialized as the
            // reply to the sender.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_GetScreenEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_GetScreenEventHandler -= value; }
        }

        /// <summary>
        /// 認証画面接続完了通知要求代行イベント
        /// </summary>
        public event ConfirmConnectEventHandler EventConfirmConnect
        {
            // Subscribers are called by OnEventConfirmConnect with the parsed
            // DevReqExtConfirmConnect.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_ConfirmConnectEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_ConfirmConnectEventHandler -= value; }
        }

        /// <summary>
        /// 機能制限情報取得要求代行イベント
        /// </summary>
        public event GetFunctionLimitationEventHandler EventGetFunctionLimitation
        {
            // Subscribers are called by OnEventGetFunctionLimitation with the parsed
            // DevReqExtGetFunctionLimitation.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_GetFunctionLimitationEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_GetFunctionLimitationEventHandler -= value; }
        }

        /// <summary>
        /// カウンターチケット依頼要求代行イベント
        /// </summary>
        public event GetCounterTicketEventHandler EventGetCounterTicket
        {
            // Subscribers are called by OnEventGetCounterTicket with the parsed
            // DevReqExtGetCounterTicket.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_GetCounterTicketEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_GetCounterTicketEventHandler -= value; }
        }

        /// <summary>
        /// カウンターチケット返却要求代行イベント
        /// </summary>
        public event ReturnCounterTicketEventHandler EventReturnCounterTicket
        {
            // Subscribers are called by OnEventReturnCounterTicket with the parsed
            // DevReqExtReturnCounterTicket.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_ReturnCounterTicketEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_ReturnCounterTicketEventHandler -= value; }
        }

        /// <summary>
        /// カウンター値要求代行イベント
        /// </summary>
        public event NotifyCounterEventHandler EventNotifyCounter
        {
            // Subscribers are called by OnEventNotifyCounter with the parsed
            // DevReqExtNotifyCounter.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_NotifyCounterEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_NotifyCounterEventHandler -= value; }
        }

        /// <summary>
        /// 通信設定情報
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Write-only, with no getter. Assign it before StartReceiveEventControl,
            // StopReceiveEventControl and before any callback reaches its error path, because each
            // reads ReceiveSetting or FunctionVersionSetting from it on every call rather than
            // caching those values.
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }
        #endregion

        // Start 20150221
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevReqManager()
        {
            //受信処理クラス
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        }
        #endregion
        // End 20150221
        #region 公開メソッド
        /// <summary>
        /// キャッシュ作成
        /// </summary>
        public void CreateCache()
        {
            // Builds each of the 18 request and response types, sets one member, serializes the
            // object and parses the XML back into the same instance. Every result is thrown away
            // and nothing is kept on this class, so any lasting effect comes only from what
            // XmlSerialize and XmlDeserialize hold per type.
            DevReqExtAuthenticate DevReqExtAuthenticateXML = new DevReqExtAuthenticate();
            // The nested DeviceInformation comes from DevReqExtAuthenticateNS. Each message has
            // its own same-named nested types, which is why the fully qualified IF.* names are
            // needed throughout this method.
            DevReqExtAuthenticateXML.DeviceInformation = new IF.DevReqExtAuthenticateNS.DeviceInformation();
            // The XML string from XmlSerialize goes straight into XmlDeserialize on the same
            // object. The parsed object that XmlDeserialize returns is not used.
            DevReqExtAuthenticateXML.XmlDeserialize(DevReqExtAuthenticateXML.XmlSerialize());
            DevResExtAuthenticate DevResExtAuthenticateXML = new DevResExtAuthenticate();
            // Most response types get an empty Result before the round trip. Request types get
            // DeviceInformation, User or Langcode instead.
            DevResExtAuthenticateXML.Result = new Result();
            DevResExtAuthenticateXML.XmlDeserialize(DevResExtAuthenticateXML.XmlSerialize());
            DevReqExtGetScreen DevReqExtGetScreenXML = new DevReqExtGetScreen();
            // Langcode is set to the literal "1" here, and the same literal is used for GetData
            // and GetControlData below.
            DevReqExtGetScreenXML.Langcode = "1";
            DevReqExtGetScreenXML.XmlDeserialize(DevReqExtGetScreenXML.XmlSerialize());
            DevResExtGetScreen DevResExtGetScreenXML = new DevResExtGetScreen();
            DevResExtGetScreenXML.Result = new Result();
            // Each block uses only its own local variable, so the order of these round trips has
            // no data dependency between blocks.
            DevResExtGetScreenXML.XmlDeserialize(DevResExtGetScreenXML.XmlSerialize());
            DevReqExtGetData DevReqExtGetDataXML = new DevReqExtGetData();
            // Same literal Langcode as the GetScreen request above.
            DevReqExtGetDataXML.Langcode = "1";
            DevReqExtGetDataXML.XmlDeserialize(DevReqExtGetDataXML.XmlSerialize());
            DevResExtGetData DevResExtGetDataXML = new DevResExtGetData();
            DevResExtGetDataXML.Result = new Result();
            DevResExtGetDataXML.XmlDeserialize(DevResExtGetDataXML.XmlSerialize());
            DevReqExtGetControlData DevReqExtGetControlDataXML = new DevReqExtGetControlData();
            // Third and last use of the same Langcode literal.
            DevReqExtGetControlDataXML.Langcode = "1";
            DevReqExtGetControlDataXML.XmlDeserialize(DevReqExtGetControlDataXML.XmlSerialize());
            DevResExtGetControlData DevResExtGetControlDataXML = new DevResExtGetControlData();
            DevResExtGetControlDataXML.Result = new Result();
            DevResExtGetControlDataXML.XmlDeserialize(DevResExtGetControlDataXML.XmlSerialize());
            DevReqExtConfirmConnect DevReqExtConfirmConnectXML = new DevReqExtConfirmConnect();
            // DeviceInformation here is the DevReqExtConfirmConnectNS type, not the one used for
            // Authenticate.
            DevReqExtConfirmConnectXML.DeviceInformation = new IF.DevReqExtConfirmConnectNS.DeviceInformation();
            DevReqExtConfirmConnectXML.XmlDeserialize(DevReqExtConfirmConnectXML.XmlSerialize());
            DevResExtConfirmConnect DevResExtConfirmConnectXML = new DevResExtConfirmConnect();
            DevResExtConfirmConnectXML.Result = new Result();
            DevResExtConfirmConnectXML.XmlDeserialize(DevResExtConfirmConnectXML.XmlSerialize());
            // For GetFunctionLimitation, both the request and the response carry a User object,
            // each from its own namespace, instead of DeviceInformation or Result.
            DevReqExtGetFunctionLimitation DevReqExtGetFunctionLimitationXML = new DevReqExtGetFunctionLimitation();
            DevReqExtGetFunctionLimitationXML.User = new IF.DevReqExtGetFunctionLimitationNS.User();
            DevReqExtGetFunctionLimitationXML.XmlDeserialize(DevReqExtGetFunctionLimitationXML.XmlSerialize());
            DevResExtGetFunctionLimitation DevResExtGetFunctionLimitationXML = new DevResExtGetFunctionLimitation();
            // The response side also gets a User, from DevResExtGetFunctionLimitationNS.
            DevResExtGetFunctionLimitationXML.User = new IF.DevResExtGetFunctionLimitationNS.User();
            DevResExtGetFunctionLimitationXML.XmlDeserialize(DevResExtGetFunctionLimitationXML.XmlSerialize());
            DevReqExtGetCounterTicket DevReqExtGetCounterTicketXML = new DevReqExtGetCounterTicket();
            // The GetCounterTicket request follows the DeviceInformation pattern, while its
            // response below uses Result.
            DevReqExtGetCounterTicketXML.DeviceInformation = new IF.DevReqExtGetCounterTicketNS.DeviceInformation();
            DevReqExtGetCounterTicketXML.XmlDeserialize(DevReqExtGetCounterTicketXML.XmlSerialize());
            DevResExtGetCounterTicket DevResExtGetCounterTicketXML = new DevResExtGetCounterTicket();
            DevResExtGetCounterTicketXML.Result = new Result();
            DevResExtGetCounterTicketXML.XmlDeserialize(DevResExtGetCounterTicketXML.XmlSerialize());
            DevReqExtReturnCounterTicket DevReqExtReturnCounterTicketXML = new DevReqExtReturnCounterTicket();
            // The ReturnCounterTicket request and response both get a User, like the
            // function-limitation pair.
            DevReqExtReturnCounterTicketXML.User = new IF.DevReqExtReturnCounterTicketNS.User();
            DevReqExtReturnCounterTicketXML.XmlDeserialize(DevReqExtReturnCounterTicketXML.XmlSerialize());
            DevResExtReturnCounterTicket DevResExtReturnCounterTicketXML = new DevResExtReturnCounterTicket();
            DevResExtReturnCounterTicketXML.User = new IF.DevResExtReturnCounterTicketNS.User();
            DevResExtReturnCounterTicketXML.XmlDeserialize(DevResExtReturnCounterTicketXML.XmlSerialize());
            DevReqExtNotifyCounter DevReqExtNotifyCounterXML = new DevReqExtNotifyCounter();
            // The NotifyCounter request gets DeviceInformation, while its response gets a User
            // rather than a Result.
            DevReqExtNotifyCounterXML.DeviceInformation = new IF.DevReqExtNotifyCounterNS.DeviceInformation();
            DevReqExtNotifyCounterXML.XmlDeserialize(DevReqExtNotifyCounterXML.XmlSerialize());
            DevResExtNotifyCounter DevResExtNotifyCounterXML = new DevResExtNotifyCounter();
            DevResExtNotifyCounterXML.User = new IF.DevResExtNotifyCounterNS.User();
            // Last round trip. After this line the method has touched every request and response
            // type that the nine callbacks parse or serialize.
            DevResExtNotifyCounterXML.XmlDeserialize(DevResExtNotifyCounterXML.XmlSerialize());
        }

        /// <summary>
        /// ユーザ認証イベント制御(有効化)
        /// </summary>
        /// <param name="addressInfo">ネットワーク制御情報</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            #region ユーザ認証リスナー設定
            //通知先サーバ接続情報を設定
            ReceiveSetting receiveSetting = new ReceiveSetting();
            // The receive library's own ReceiveSetting, aliased in the usings, is filled by
            // copying each field from the configured receive setting.
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 throws OverflowException for a port outside 0–65535, for example
            // 70000. This happens before SetDevReqCallBack runs, so nothing has been registered
            // yet and the rollback below is not reached.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            // Timeout and KeepAliveTimeout are copied as they are, with no conversion or range
            // check here.
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

            //受信対象メッセージリストを設定
            MessageInfo[] messageInfoList = new MessageInfo[] { 
                // Start 20150221
                new MessageInfo(){MessageName = MSGNAME_REQEXTAUTHENTICATE, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETCONTROLDATA, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETDATA, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETSCREEN, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTCONFIRMCONNECT, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETCOUNTERTICKET, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETFUNCTIONLIMITATION, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTNOTIFYCOUNTER, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTRETURNCOUNTERTICKET, MessageType = MessageInfo.enumMessageType.ARequest}
                // End   20150221
            };

            //通知先リストに設定情報を追加
            m_ReceiveMain.SetDevReqCallBack(
                addressInfo.IPAddress,
                receiveSetting,
                messageInfoList);
            #endregion

            #region ユーザ認証イベント登録
            // SetDevReqCallBack above runs outside this try, so a throw from it gets no rollback.
            // Only failures while attaching the nine per-message events below lead to
            // StopReceiveEventControl and a rethrow.
            try
            {
                //通知先設定情報
                ReceiveEventInfo receiveEventInfoTemplate = new ReceiveEventInfo();
                // The template holds what all nine registrations share: the caller's IP address,
                // the listen port and the function version.
                receiveEventInfoTemplate.Address = addressInfo.IPAddress;
                // ListenPort takes Port as it is read from the setting, not the UInt16 value
                // converted above.
                receiveEventInfoTemplate.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
                // A new FunctionVersion of the receive library's type is filled field by field
                // from the configured version, rather than assigning the configured object itself.
                receiveEventInfoTemplate.FunctionVersion = new FunctionVersion();
                receiveEventInfoTemplate.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                receiveEventInfoTemplate.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                receiveEventInfoTemplate.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                // Special completes the four fields copied here. StopReceiveEventControl copies
                // the same four fields, so its entries carry the same version values while the
                // setting is unchanged.
                receiveEventInfoTemplate.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // Start 20150221
                //ユーザ認証
                ReceiveEventInfo receiveEventInfoAuthenticate = receiveEventInfoTemplate.Clone();
                // Each registration is a Clone of the template in which only MessageName and Event
                // differ, so the shared fields are written once and each message name is paired
                // with one OnEvent method of this instance.
                receiveEventInfoAuthenticate.MessageName = MSGNAME_REQEXTAUTHENTICATE;
                // OnEventAuthenticate has the (object, DevRequestEventArgs) shape that
                // DevReqMessageEventHandler requires, as every OnEvent method in this class does.
                receiveEventInfoAuthenticate.Event = new DevReqMessageEventHandler(OnEventAuthenticate);
                // SetEvent is called once per message. If one call throws partway through, the
                // entries already set stay in place until the catch runs StopReceiveEventControl.
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoAuthenticate);

                //追加制御データ入力
                ReceiveEventInfo receiveEventInfoGetControlData = receiveEventInfoTemplate.Clone();
                // Pairs the control-data message name with OnEventGetControlData.
                receiveEventInfoGetControlData.MessageName = MSGNAME_REQEXTGETCONTROLDATA;
                receiveEventInfoGetControlData.Event = new DevReqMessageEventHandler(OnEventGetControlData);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoGetControlData);

                //追加データ入力
                ReceiveEventInfo receiveEventInfoGetData = receiveEventInfoTemplate.Clone();
                // Pairs the data-input message name with OnEventGetData.
                receiveEventInfoGetData.MessageName = MSGNAME_REQEXTGETDATA;
                receiveEventInfoGetData.Event = new DevReqMessageEventHandler(OnEventGetData);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoGetData);

                //追加画面表示
                ReceiveEventInfo receiveEventInfoGetScreen = receiveEventInfoTemplate.Clone();
                // Pairs the screen message name with OnEventGetScreen.
                receiveEventInfoGetScreen.MessageName = MSGNAME_REQEXTGETSCREEN;
                receiveEventInfoGetScreen.Event = new DevReqMessageEventHandler(OnEventGetScreen);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoGetScreen);

                //認証画面接続完了通知
                ReceiveEventInfo receiveEventInfoConfirmConnect = receiveEventInfoTemplate.Clone();
                // Pairs the connect-confirmation message name with OnEventConfirmConnect.
                receiveEventInfoConfirmConnect.MessageName = MSGNAME_REQEXTCONFIRMCONNECT;
                receiveEventInfoConfirmConnect.Event = new DevReqMessageEventHandler(OnEventConfirmConnect);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoConfirmConnect);

                //カウンターチケット依頼
                ReceiveEventInfo receiveEventInfoConfigGetCounterTicket = receiveEventInfoTemplate.Clone();
                // From here the locals carry a Config prefix. Only the variable names change; the
                // clone, name, event and SetEvent steps are the same.
                receiveEventInfoConfigGetCounterTicket.MessageName = MSGNAME_REQEXTGETCOUNTERTICKET;
                receiveEventInfoConfigGetCounterTicket.Event = new DevReqMessageEventHandler(OnEventGetCounterTicket);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoConfigGetCounterTicket);

                //機能制限情報取得
                ReceiveEventInfo receiveEventInfoConfigGetFunctionLimitation = receiveEventInfoTemplate.Clone();
                // Pairs the function-limitation message name with OnEventGetFunctionLimitation.
                receiveEventInfoConfigGetFunctionLimitation.MessageName = MSGNAME_REQEXTGETFUNCTIONLIMITATION;
                receiveEventInfoConfigGetFunctionLimitation.Event = new DevReqMessageEventHandler(OnEventGetFunctionLimitation);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoConfigGetFunctionLimitation);

                //カウンター値情報
                ReceiveEventInfo receiveEventInfoConfigNotifyCounter = receiveEventInfoTemplate.Clone();
                // Pairs the counter-notification message name with OnEventNotifyCounter.
                receiveEventInfoConfigNotifyCounter.MessageName = MSGNAME_REQEXTNOTIFYCOUNTER;
                receiveEventInfoConfigNotifyCounter.Event = new DevReqMessageEventHandler(OnEventNotifyCounter);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoConfigNotifyCounter);

                //カウンターチケット返却
                ReceiveEventInfo receiveEventInfoConfigReturnCounterTicket = receiveEventInfoTemplate.Clone();
                // Ninth and last registration, matching the ninth entry in messageInfoList.
                receiveEventInfoConfigReturnCounterTicket.MessageName = MSGNAME_REQEXTRETURNCOUNTERTICKET;
                receiveEventInfoConfigReturnCounterTicket.Event = new DevReqMessageEventHandler(OnEventReturnCounterTicket);
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(receiveEventInfoConfigReturnCounterTicket);
                // End 20150221
            }
            catch
            {
                //リスナー削除
                StopReceiveEventControl(addressInfo);
                // The bare throw rethrows the original exception with its stack trace after the
                // rollback. StopReceiveEventControl removes all nine entries and deletes the
                // listener, including entries the try never reached, so RemoveEvent can be asked
                // to remove entries that were never set.
                throw;
            }
            #endregion
        }

        /// <summary>
        /// ユーザ認証イベント制御(無効化)
        /// </summary>
        /// <param name="addressInfo">ネットワーク制御情報</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            #region ユーザ認証イベント登録解除
            // Rebuilds the template from the current setting instead of reusing anything from
            // StartReceiveEventControl. RemoveEvent therefore receives newly built values, and
            // these match Start's only if the address, port and version are the same as they were
            // then.
            ReceiveEventInfo receiveEventInfoTemplate = new ReceiveEventInfo();
            receiveEventInfoTemplate.Address = addressInfo.IPAddress;
            receiveEventInfoTemplate.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            receiveEventInfoTemplate.FunctionVersion = new FunctionVersion();
            receiveEventInfoTemplate.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveEventInfoTemplate.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfoTemplate.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfoTemplate.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

            // Start 20150221
            //ユーザ認証
            ReceiveEventInfo receiveEventInfoAuthenticate = receiveEventInfoTemplate.Clone();
            receiveEventInfoAuthenticate.MessageName = MSGNAME_REQEXTAUTHENTICATE;
            // A new delegate for the same method on the same instance is equal, under
            // Delegate.Equals, to the one Start registered, even though it is a different object.
            receiveEventInfoAuthenticate.Event = new DevReqMessageEventHandler(OnEventAuthenticate);
            // All nine events are removed before the listener is deleted further down, which is
            // the reverse of the order used in Start.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoAuthenticate);

            //追加制御データ入力
            ReceiveEventInfo receiveEventInfoGetControlData = receiveEventInfoTemplate.Clone();
            receiveEventInfoGetControlData.MessageName = MSGNAME_REQEXTGETCONTROLDATA;
            receiveEventInfoGetControlData.Event = new DevReqMessageEventHandler(OnEventGetControlData);
            // Removes the control-data entry. Its values are built the same way as the entry Start
            // set.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoGetControlData);

            //追加データ入力
            ReceiveEventInfo receiveEventInfoGetData = receiveEventInfoTemplate.Clone();
            receiveEventInfoGetData.MessageName = MSGNAME_REQEXTGETDATA;
            receiveEventInfoGetData.Event = new DevReqMessageEventHandler(OnEventGetData);
            // Removes the data-input entry.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoGetData);

            //追加画面表示
            ReceiveEventInfo receiveEventInfoGetScreen = receiveEventInfoTemplate.Clone();
            receiveEventInfoGetScreen.MessageName = MSGNAME_REQEXTGETSCREEN;
            receiveEventInfoGetScreen.Event = new DevReqMessageEventHandler(OnEventGetScreen);
            // Removes the screen entry.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoGetScreen);

            //認証画面接続完了通知
            ReceiveEventInfo receiveEventInfoConfirmConnect = receiveEventInfoTemplate.Clone();
            receiveEventInfoConfirmConnect.MessageName = MSGNAME_REQEXTCONFIRMCONNECT;
            receiveEventInfoConfirmConnect.Event = new DevReqMessageEventHandler(OnEventConfirmConnect);
            // Removes the connect-confirmation entry.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoConfirmConnect);

            //カウンターチケット依頼
            ReceiveEventInfo receiveEventInfoConfigGetCounterTicket = receiveEventInfoTemplate.Clone();
            receiveEventInfoConfigGetCounterTicket.MessageName = MSGNAME_REQEXTGETCOUNTERTICKET;
            receiveEventInfoConfigGetCounterTicket.Event = new DevReqMessageEventHandler(OnEventGetCounterTicket);
            // Removes the counter-ticket request entry.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoConfigGetCounterTicket);

            //機能制限情報取得
            ReceiveEventInfo receiveEventInfoConfigGetFunctionLimitation = receiveEventInfoTemplate.Clone();
            receiveEventInfoConfigGetFunctionLimitation.MessageName = MSGNAME_REQEXTGETFUNCTIONLIMITATION;
            receiveEventInfoConfigGetFunctionLimitation.Event = new DevReqMessageEventHandler(OnEventGetFunctionLimitation);
            // Removes the function-limitation entry.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoConfigGetFunctionLimitation);

            //カウンター値情報
            ReceiveEventInfo receiveEventInfoConfigNotifyCounter = receiveEventInfoTemplate.Clone();
            receiveEventInfoConfigNotifyCounter.MessageName = MSGNAME_REQEXTNOTIFYCOUNTER;
            receiveEventInfoConfigNotifyCounter.Event = new DevReqMessageEventHandler(OnEventNotifyCounter);
            // Removes the counter-notification entry.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoConfigNotifyCounter);

            //カウンターチケット返却
            ReceiveEventInfo receiveEventInfoConfigReturnCounterTicket = receiveEventInfoTemplate.Clone();
            receiveEventInfoConfigReturnCounterTicket.MessageName = MSGNAME_REQEXTRETURNCOUNTERTICKET;
            receiveEventInfoConfigReturnCounterTicket.Event = new DevReqMessageEventHandler(OnEventReturnCounterTicket);
            // Removes the counter-ticket return entry, the last of the nine.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(receiveEventInfoConfigReturnCounterTicket);
            // End 20150221
            #endregion

            #region ユーザ認証リスナー設定解除
            //通知先サーバ接続情報を作成
            ReceiveSetting receiveSetting = new ReceiveSetting();
            // The receive setting and the nine-name message list are rebuilt the same way as in
            // Start, so DeleteDevReqCallBack gets the same address, setting values and names that
            // SetDevReqCallBack was given.
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // The same Convert.ToUInt16 conversion runs here. A port outside 0–65535 throws only
            // after all nine RemoveEvent calls have already run, so the listener stays registered.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

            //受信対象メッセージリストを作成
            MessageInfo[] messageInfoList = new MessageInfo[] { 
                // Start 20150221
                new MessageInfo(){MessageName = MSGNAME_REQEXTAUTHENTICATE, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETCONTROLDATA, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETDATA, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETSCREEN, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTCONFIRMCONNECT, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETCOUNTERTICKET, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTGETFUNCTIONLIMITATION, MessageType = MessageInfo.enumMessageType.ARequest},
                new MessageInfo(){MessageName = MSGNAME_REQEXTNOTIFYCOUNTER, MessageType = MessageInfo.enumMessageType.ARequest}, 
                new MessageInfo(){MessageName = MSGNAME_REQEXTRETURNCOUNTERTICKET, MessageType = MessageInfo.enumMessageType.ARequest}
                // End   20150221
            };

            //通知先リストから設定情報を削除
            m_ReceiveMain.DeleteDevReqCallBack(
                addressInfo.IPAddress,
                receiveSetting,
                messageInfoList);
            #endregion
        }
        #endregion

        #region リスナコールバック

        #region ユーザ認証要求代行
        /// <summary>
        /// サーバからのユーザ認証要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">ユーザ認証要求代行イベント情報</param>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            // eventArgs is created before the try so that the catch and the finally can both reach
            // it, even when parsing fails.
            DevExtAuthenticateEventArgs eventArgs = new DevExtAuthenticateEventArgs();

            // Steps run in order: parse e.Request.Message, raise the event, then let finally
            // serialize eventArgs.Response into e.Response.Message whether or not anything threw.
            // A parse failure skips the event and goes straight to the error reply. Only this
            // callback also copies e.Request.FileStream onto the parsed request.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定 
                eventArgs.IPAddress = e.IPAddress;

                //ユーザ認証要求代行情報設定
                eventArgs.Request = new DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);

                //ファイル設定
                eventArgs.Request.FileStream = e.Request.FileStream;
                #endregion

                #region コールバック関数の呼び出し
                // Calls the delegate field directly. With no subscriber the field is null and the
                // call throws NullReferenceException, so the sender gets the generated error
                // reply. A subscriber must set eventArgs.Response, because the finally serializes
                // it unconditionally.
                m_AuthenticateEventHandler(this, eventArgs);
                #endregion
            }

            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtAuthenticate();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報（XML）取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region 追加制御データ入力要求代行
        /// <summary>
        /// サーバからの追加制御データ入力要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">追加制御データ入力要求代行イベント情報</param>
        public void OnEventGetControlData(object sender, DevRequestEventArgs e)
        {
            // Created outside the try so the finally can read its Response after either the normal
            // path or the error path.
            DevExtGetControlDataEventArgs eventArgs = new DevExtGetControlDataEventArgs();

            // On any exception, the catch replaces Response with a new DevResExtGetControlData
            // that has ResultInfo "2", ErrorInfo.Code "1" and a Description whose parts are joined
            // by a literal backslash. For example, "bad" thrown by method Run of type App.Handler
            // with Source App gives: Application exception occurred:\Message: bad\Source :
            // App\Type   : App.Handler\Name   : Run.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //追加制御データ入力要求代行イベント情報の設定
                eventArgs.Request = new DevReqExtGetControlData().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_GetControlDataEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtGetControlData();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region 追加データ入力要求代行
        /// <summary>
        /// サーバからの追加データ入力要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">追加データ入力要求代行イベント情報</param>
        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            // Follows the same parse, raise and reply sequence as the other callbacks, here for
            // DevReqExtGetData.
            DevExtGetDataEventArgs eventArgs = new DevExtGetDataEventArgs();

            // TargetSite in the error text is the method that actually threw. That can be inside
            // XmlDeserialize or inside the subscriber, and the Type and Name lines of the
            // Description tell the two apart.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //追加データ入力要求代行イベント情報の設定
                eventArgs.Request = new DevReqExtGetData().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_GetDataEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtGetData();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region 追加画面表示要求代行
        /// <summary>
        /// サーバからの追加画面表示要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">追加画面表示要求代行イベント情報</param>
        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            // Follows the same pattern for the screen request. The subscriber sees the sender's
            // IPAddress and the parsed DevReqExtGetScreen.
            DevExtGetScreenEventArgs eventArgs = new DevExtGetScreenEventArgs();

            // The error reply takes FunctionVersion from
            // m_DeviceCommunicationSetting.FunctionVersionSetting at the moment of failure. The
            // error path therefore needs that setting even though the normal path never reads it.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //追加画面表示要求代行イベント情報の設定
                eventArgs.Request = new DevReqExtGetScreen().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_GetScreenEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtGetScreen();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region 認証画面接続完了通知要求代行
        /// <summary>
        /// サーバからの認証画面接続完了通知要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">認証画面接続完了通知要求代行イベント情報</param>
        public void OnEventConfirmConnect(object sender, DevRequestEventArgs e)
        {
            // Follows the same pattern for the connect-confirmation request.
            DevExtConfirmConnectEventArgs eventArgs = new DevExtConfirmConnectEventArgs();

            // The catch always builds a fresh response, so any Response the subscriber set before
            // throwing is discarded and never serialized.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //認証画面接続完了通知要求代行イベント情報の設定
                eventArgs.Request = new DevReqExtConfirmConnect().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_ConfirmConnectEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtConfirmConnect();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region カウンターチケット依頼要求代行
        /// <summary>
        /// サーバからのカウンターチケット依頼要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">カウンターチケット依頼要求代行情報</param>
        public void OnEventGetCounterTicket(object sender, DevRequestEventArgs e)
        {
            // Follows the same pattern for the counter-ticket request.
            DevExtGetCounterTicketEventArgs eventArgs = new DevExtGetCounterTicketEventArgs();

            // catch (Exception) handles every exception thrown in the try. Only a throw inside the
            // catch or the finally itself can leave this method and reach the receive library.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //カウンターチケット依頼要求代行情報の設定
                eventArgs.Request = new DevReqExtGetCounterTicket().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_GetCounterTicketEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtGetCounterTicket();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region 機能制限情報取得要求代行
        /// <summary>
        /// サーバからの機能制限情報取得要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">機能制限情報取得要求代行情報</param>
        public void OnEventGetFunctionLimitation(object sender, DevRequestEventArgs e)
        {
            // Follows the same pattern for the function-limitation request.
            DevExtGetFunctionLimitationEventArgs eventArgs = new DevExtGetFunctionLimitationEventArgs();

            // Only e.IPAddress and e.Request.Message are read from the incoming arguments. The
            // sender parameter is not used by any callback in this class.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //機能制限情報取得要求代行情報の設定
                eventArgs.Request = new DevReqExtGetFunctionLimitation().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_GetFunctionLimitationEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtGetFunctionLimitation();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region カウンター値情報要求代行
        /// <summary>
        /// サーバからのカウンター値情報要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">カウンター値情報要求代行情報</param>
        public void OnEventNotifyCounter(object sender, DevRequestEventArgs e)
        {
            // Follows the same pattern for the counter-notification request.
            DevExtNotifyCounterEventArgs eventArgs = new DevExtNotifyCounterEventArgs();

            // The subscriber receives this DevReqManager as sender, not the object the receive
            // library passed in.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //カウンター値情報要求代行情報の設定
                eventArgs.Request = new DevReqExtNotifyCounter().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_NotifyCounterEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtNotifyCounter();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #region カウンターチケット返却要求代行
        /// <summary>
        /// サーバからのカウンターチケット返却要求代行リスナコールバック
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">カウンターチケット返却要求代行情報</param>
        public void OnEventReturnCounterTicket(object sender, DevRequestEventArgs e)
        {
            // Follows the same pattern for the counter-ticket return, the last of the nine
            // callbacks registered in StartReceiveEventControl.
            DevExtReturnCounterTicketEventArgs eventArgs = new DevExtReturnCounterTicketEventArgs();

            // On the error path, Request keeps whatever parsing produced, which may still be
            // unset, and only Response is replaced before the finally serializes it.
            try
            {
                #region 受信XMLの設定
                //IPアドレス設定
                eventArgs.IPAddress = e.IPAddress;

                //カウンターチケット返却要求代行情報の設定
                eventArgs.Request = new DevReqExtReturnCounterTicket().XmlDeserialize(e.Request.Message);
                #endregion

                #region コールバック関数の呼び出し
                //コールバック関数の呼び出し
                m_ReturnCounterTicketEventHandler(this, eventArgs);
                #endregion
            }
            #region 共通エラーハンドリング
            catch (Exception e1)
            {
                //レスポンス情報を作成
                eventArgs.Response = new DevResExtReturnCounterTicket();

                //機能バージョン情報
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //処理結果情報
                eventArgs.Response.Result = new Result();

                //結果情報
                eventArgs.Response.Result.ResultInfo = "2"; //結果情報に「アプリケーションエラー」を設定

                //エラー情報
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                //エラー情報：コード
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                //エラー情報：内容
                eventArgs.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:" + "\\" +
                                  "Message: {0}" + "\\" +
                                  "Source : {1}" + "\\" +
                                  "Type   : {2}" + "\\" +
                                  "Name   : {3}",
                                  e1.Message,
                                  e1.Source,
                                  e1.TargetSite.DeclaringType.FullName,
                                  e1.TargetSite.Name);
            }
            #endregion
            finally
            {
                #region Responseの設定
                //レスポンス情報(XML)取得
                e.Response.Message = eventArgs.Response.XmlSerialize();
                #endregion
            }
        }
        #endregion

        #endregion
    }
}
