/*
 * Serves as the abstract base for device-request managers: it exposes one public event per message
 * kind, a write-only log-data slot and an abstract function version, and leaves receiving to
 * subclasses. A subclass starts receiving through StartReceiveEventControl and stops through
 * StopReceiveEventControl. For each message it gets, it calls the matching protected OnEvent
 * method, which runs every subscribed handler with the subclass's sender and argument object. Log
 * data comes in through the MFPLogInfo setter and is read back only through the protected field.
 * The static CreateCache runs a serialize-then-deserialize round trip over the request and
 * response message types without touching any instance.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    /// <summary>
    /// DevReq管理器基类
    /// </summary>
    internal abstract class DevReqManager
    {
        #region 事件定义
        /// <summary>
        /// 请求认证
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        /// <summary>
        /// 获取画面
        /// </summary>
        public event GetScreenEventHandler EventGetScreen;
        /// <summary>
        /// 获取数据
        /// </summary>
        public event GetDataEventHandler EventGetData;
        /// <summary>
        /// 获取控制数据
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData;
        /// <summary>
        /// 确认连接
        /// </summary>
        public event ConfirmConnectEventHandler EventConfirmConnect;
        /// <summary>
        /// 获取功能限制信息
        /// </summary>
        public event GetFunctionLimitationEventHandler EventGetFunctionLimitation;
        /// <summary>
        /// 获取计数器凭据
        /// </summary>
        public event GetCounterTicketEventHandler EventGetCounterTicket;
        /// <summary>
        /// 返回计数器凭据
        /// </summary>
        public event ReturnCounterTicketEventHandler EventReturnCounterTicket;
        /// <summary>
        /// 通知计数器
        /// </summary>
        public event NotifyCounterEventHandler EventNotifyCounter;
        /// <summary>
        /// 通知关闭画面
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        /// <summary>
        /// 设置默认应用
        /// </summary>
        public event SetDefaultApplicationEventHandler EventSetDefaultApplication;
        /// <summary>
        /// 获取用户配置
        /// </summary>
        public event GetUserConfigurationEventHandler EventGetUserConfiguration;
        /// <summary>
        /// 设置MyPanel信息
        /// </summary>
        public event SetMyPanelInfoEventHandler EventSetMyPanelInfo;
        /// <summary>
        /// 通知注销
        /// </summary>
        public event NotifyLogoutEventHandler EventNotifyLogout;
        /// <summary>
        /// 获取帐户表
        /// </summary>
        public event GetAccountMapEventHandler EventGetAccountMap;
        /// <summary>
        /// 通知画面数据
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData;
        #endregion

        #region 属性
        /// <summary>
        /// ログデータ
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// ログデータ
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // The property is write-only because there is no getter, so only subclasses can read
            // the stored log data, through m_MFPLogInfo. Until something assigns it, the field
            // stays null.
            set
            {
                // Replaces any earlier value; assigning null is accepted and leaves the field
                // empty.
                m_MFPLogInfo = value;
            }
        }

        /// <summary>
        /// Function Version
        /// </summary>
        public abstract FunctionVersion FunctionVersion
        {
            // Each concrete manager reports its own version here; the base class stores no value
            // for it.
            get;
        }
        #endregion

        #region 账户认证
        /// <summary>
        /// 请求认证事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            // The event delegate is invoked directly with no null check, so at least one handler
            // must be subscribed to EventAuthenticate before a subclass raises it; with none, the
            // call throws NullReferenceException. Handlers run one after another on the calling
            // thread, and an exception from one stops the rest and reaches the subclass.
            EventAuthenticate(sender, e);
        }

        /// <summary>
        /// 获取画面事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // Forwards sender and e unchanged to every EventGetScreen handler; like the
            // authenticate raiser, it needs a subscriber to be attached before it is called.
            EventGetScreen(sender, e);
        }

        /// <summary>
        /// 获取数据请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // Same direct invocation: EventGetData must have a handler, and the subclass only
            // continues once all handlers have returned.
            EventGetData(sender, e);
        }

        /// <summary>
        /// 获取控制数据请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {
            // Passes the control-data request arguments straight to the EventGetControlData
            // subscribers; no subscriber means a NullReferenceException here.
            EventGetControlData(sender, e);
        }
                            
        /// <summary>
        /// 确认连接事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventConfirmConnect(object sender, ConfirmConnectEventArgs e)
        {
            // Raises EventConfirmConnect synchronously with the subclass's own sender and
            // arguments; nothing is checked or changed in between.
            EventConfirmConnect(sender, e);
        }

        /// <summary>
        /// 功能限制信息获取请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventGetFunctionLimitation(object sender, GetFunctionLimitationEventArgs e)
        {
            // Same unguarded raise for EventGetFunctionLimitation; the subclass gets control back
            // only after every handler has run.
            EventGetFunctionLimitation(sender, e);
        }

        /// <summary>
        /// 计数器牌信息获取请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventGetCounterTicket(object sender, GetCounterTicketEventArgs e)
        {
            // Raises EventGetCounterTicket; a handler must already be subscribed, as with the
            // other raisers in this class.
            EventGetCounterTicket(sender, e);
        }

        /// <summary>
        /// 计数器信息归还请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventReturnCounterTicket(object sender, ReturnCounterTicketEventArgs e)
        {
            // Raises EventReturnCounterTicket with the arguments unchanged; no subscriber means
            // NullReferenceException.
            EventReturnCounterTicket(sender, e);
        }

        /// <summary>
        /// 计数通知事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventNotifyCounter(object sender, NotifyCounterEventArgs e)
        {
            // Raises EventNotifyCounter directly; the base class adds no logic around the call.
            EventNotifyCounter(sender, e);
        }

        /// <summary>
        /// 通知关闭画面事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
        {
            // Raises EventNotifyCloseScreen; like the rest, it runs the handlers synchronously and
            // needs at least one to be attached.
            EventNotifyCloseScreen(sender, e);
        }

        /// <summary>
        /// 设置默认应用请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventSetDefaultApplication(object sender, SetDefaultApplicationEventArgs e)
        {
            // Passes the set-default-application arguments to the EventSetDefaultApplication
            // handlers unchanged.
            EventSetDefaultApplication(sender, e);
        }

        /// <summary>
        /// 获取用户配置请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventGetUserConfiguration(object sender, GetUserConfigurationEventArgs e)
        {
            // Raises EventGetUserConfiguration; with no subscriber, the invocation throws.
            EventGetUserConfiguration(sender, e);
        }

        /// <summary>
        /// 设置MyPanel信息请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventSetMyPanelInfo(object sender, SetMyPanelInfoEventArgs e)
        {
            // Raises EventSetMyPanelInfo directly with the subclass's sender and arguments.
            EventSetMyPanelInfo(sender, e);
        }

        /// <summary>
        /// 通知注销事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventNotifyLogout(object sender, NotifyLogoutEventArgs e)
        {
            // Raises EventNotifyLogout; handlers run in subscription order on the caller's thread.
            EventNotifyLogout(sender, e);
        }

        /// <summary>
        /// 获取账户表请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventGetAccountMap(object sender, GetAccountMapEventArgs e)
        {
            // Raises EventGetAccountMap; a subscriber must exist before the subclass calls this.
            EventGetAccountMap(sender, e);
        }

        /// <summary>
        /// 通知画面数据请求事件内发
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        protected void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
        {
            // Raises EventNotifyScreenData, the last of the sixteen raisers, each of which pairs
            // with exactly one event declared above.
            EventNotifyScreenData(sender, e);
        }
        #endregion

        #region 开发用
        /// <summary>
        /// 对各消息执行一次XML序列化与反序列化，
        /// 预先创建序列化缓存。
        /// </summary>
        public static void CreateCache()
        {
            // ReqAuthenticate
            ReqAuthenticate ResAuthenticate1 = new ReqAuthenticate();
            // Despite its name, ResAuthenticate1 holds the request type ReqAuthenticate. Langcode
            // is given a fixed non-empty value so that the round trip runs with that field set
            // rather than empty.
            ResAuthenticate1.Langcode = "1";
            // The output of XmlSerialize is fed straight back into XmlDeserialize on the same
            // object; nothing from the round trip is stored or returned, so only the work done
            // during the calls matters.
            ResAuthenticate1.XmlDeserialize(ResAuthenticate1.XmlSerialize());

            // ResAuthenticate
            ResAuthenticate ResAuthenticate2 = new ResAuthenticate();
            // Response types get an empty Result object instead of a language code, so their round
            // trip runs with that nested object present rather than null.
            ResAuthenticate2.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResAuthenticate2.XmlDeserialize(ResAuthenticate2.XmlSerialize());

            // ReqGetScreen
            ReqGetScreen ReqGetScreen = new ReqGetScreen();
            // Request types that carry Langcode get the same fixed value before their round trip,
            // following the ReqAuthenticate pattern.
            ReqGetScreen.Langcode = "1";
            ReqGetScreen.XmlDeserialize(ReqGetScreen.XmlSerialize());

            // ResGetScreen
            ResGetScreen ResGetScreen = new ResGetScreen();
            ResGetScreen.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResGetScreen.XmlDeserialize(ResGetScreen.XmlSerialize());

            // ReqGetData Req Get Data
            ReqGetData ReqGetData = new ReqGetData();
            ReqGetData.Langcode = "1";
            ReqGetData.XmlDeserialize(ReqGetData.XmlSerialize());

            // ResGetData Res Get Data
            ResGetData ResGetData = new ResGetData();
            // ResGetData gets a Result that is newly created, not shared with the other responses.
            ResGetData.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResGetData.XmlDeserialize(ResGetData.XmlSerialize());

            // ReqGetControlData Req Get Control Data
            ReqGetControlData ReqGetControlData = new ReqGetControlData();
            ReqGetControlData.Langcode = "1";
            ReqGetControlData.XmlDeserialize(ReqGetControlData.XmlSerialize());

            // ResGetControlData Res Get Control Data
            ResGetControlData ResGetControlData = new ResGetControlData();
            ResGetControlData.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResGetControlData.XmlDeserialize(ResGetControlData.XmlSerialize());

            // Req Confirm Connect
            ReqConfirmConnect ReqConfirmConnect = new ReqConfirmConnect();
            // ReqConfirmConnect has no Langcode set here; instead, its DeviceInformation child is
            // created from the ReqConfirmConnectNS namespace.
            ReqConfirmConnect.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS.DeviceInformation();
            ReqConfirmConnect.XmlDeserialize(ReqConfirmConnect.XmlSerialize());

            // Res Confirm Connect
            ResConfirmConnect ResConfirmConnect = new ResConfirmConnect();
            ResConfirmConnect.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResConfirmConnect.XmlDeserialize(ResConfirmConnect.XmlSerialize());

            // Req Get Function Limitation
            ReqGetFunctionLimitation ReqGetFunctionLimitation = new ReqGetFunctionLimitation();
            // Several messages below carry a User child, and each one uses the User class from its
            // own message namespace, so the fully qualified names differ even though the short
            // name repeats.
            ReqGetFunctionLimitation.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.User();
            ReqGetFunctionLimitation.XmlDeserialize(ReqGetFunctionLimitation.XmlSerialize());

            // Res Get Function Limitation
            ResGetFunctionLimitation ResGetFunctionLimitation = new ResGetFunctionLimitation();
            // ResGetFunctionLimitation is filled through User, not Result, unlike most of the
            // response types in this method.
            ResGetFunctionLimitation.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS.User();
            ResGetFunctionLimitation.XmlDeserialize(ResGetFunctionLimitation.XmlSerialize());

            // Req Get Counter Ticket
            ReqGetCounterTicket ReqGetCounterTicket = new ReqGetCounterTicket();
            ReqGetCounterTicket.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS.User();
            ReqGetCounterTicket.XmlDeserialize(ReqGetCounterTicket.XmlSerialize());

            // Res Get Counter Ticket
            ResGetCounterTicket ResGetCounterTicket = new ResGetCounterTicket();
            // ResGetCounterTicket is prepared with an empty CounterTicket rather than a Result or
            // User.
            ResGetCounterTicket.CounterTicket = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS.CounterTicket();
            ResGetCounterTicket.XmlDeserialize(ResGetCounterTicket.XmlSerialize());

            // Req Return Counter Ticket
            ReqReturnCounterTicket ReqReturnCounterTicket = new ReqReturnCounterTicket();
            ReqReturnCounterTicket.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.User();
            ReqReturnCounterTicket.XmlDeserialize(ReqReturnCounterTicket.XmlSerialize());

            // Res Return Counter Ticket
            ResReturnCounterTicket ResReturnCounterTicket = new ResReturnCounterTicket();
            // Like ResGetFunctionLimitation, ResReturnCounterTicket gets a User child instead of a
            // Result.
            ResReturnCounterTicket.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS.User();
            ResReturnCounterTicket.XmlDeserialize(ResReturnCounterTicket.XmlSerialize());

            // Req Notify Counter
            ReqNotifyCounter ReqNotifyCounter = new ReqNotifyCounter();
            // Counter comes from the shared Common namespace, as Result and DefaultApplicationInfo
            // do, rather than from a message-specific one.
            ReqNotifyCounter.Counter = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS.Counter();
            ReqNotifyCounter.XmlDeserialize(ReqNotifyCounter.XmlSerialize());

            // Res Notify Counter
            ResNotifyCounter ResNotifyCounter = new ResNotifyCounter();
            ResNotifyCounter.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResNotifyCounter.XmlDeserialize(ResNotifyCounter.XmlSerialize());

            // RptNotifyCloseScreen
            RptNotifyCloseScreen RptNotifyCloseScreen = new RptNotifyCloseScreen();
            // RptNotifyCloseScreen is a single report type with no response counterpart in this
            // method, so it gets only one round trip.
            RptNotifyCloseScreen.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.User();
            RptNotifyCloseScreen.XmlDeserialize(RptNotifyCloseScreen.XmlSerialize());

            // Req Set Default Application
            ReqSetDefaultApplication ReqSetDefaultApplication = new ReqSetDefaultApplication();
            // DefaultApplicationInfo is the only child here built across two lines; it also comes
            // from the Common namespace.
            ReqSetDefaultApplication.DefaultApplicationInfo =
                new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo();
            ReqSetDefaultApplication.XmlDeserialize(ReqSetDefaultApplication.XmlSerialize());

            // Res Set Default Application
            ResSetDefaultApplication ResSetDefaultApplication = new ResSetDefaultApplication();
            ResSetDefaultApplication.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResSetDefaultApplication.XmlDeserialize(ResSetDefaultApplication.XmlSerialize());

            // Req Get User Configuration
            ReqGetUserConfiguration ReqGetUserConfiguration = new ReqGetUserConfiguration();
            ReqGetUserConfiguration.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.User();
            ReqGetUserConfiguration.XmlDeserialize(ReqGetUserConfiguration.XmlSerialize());

            // Res Get User Configuration
            ResGetUserConfiguration ResGetUserConfiguration = new ResGetUserConfiguration();
            ResGetUserConfiguration.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResGetUserConfiguration.XmlDeserialize(ResGetUserConfiguration.XmlSerialize());

            // Req Set My Panel Info
            ReqSetMyPanelInfo ReqSetMyPanelInfo = new ReqSetMyPanelInfo();
            ReqSetMyPanelInfo.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.User();
            ReqSetMyPanelInfo.XmlDeserialize(ReqSetMyPanelInfo.XmlSerialize());

            // Res Set My Panel Info
            ResSetMyPanelInfo ResSetMyPanelInfo = new ResSetMyPanelInfo();
            ResSetMyPanelInfo.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResSetMyPanelInfo.XmlDeserialize(ResSetMyPanelInfo.XmlSerialize());

            // Req Notify Logout
            ReqNotifyLogout ReqNotifyLogout = new ReqNotifyLogout();
            ReqNotifyLogout.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS.User();
            ReqNotifyLogout.XmlDeserialize(ReqNotifyLogout.XmlSerialize());

            // Res Notify Logout
            ResNotifyLogout ResNotifyLogout = new ResNotifyLogout();
            ResNotifyLogout.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResNotifyLogout.XmlDeserialize(ResNotifyLogout.XmlSerialize());

            // Req Get Account Map
            ReqGetAccountMap ReqGetAccountMap = new ReqGetAccountMap();
            ReqGetAccountMap.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.User();
            ReqGetAccountMap.XmlDeserialize(ReqGetAccountMap.XmlSerialize());

            // Res Get Account Map
            ResGetAccountMap ResGetAccountMap = new ResGetAccountMap();
            ResGetAccountMap.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            ResGetAccountMap.XmlDeserialize(ResGetAccountMap.XmlSerialize());

            // Req Notify Screen Data
            ReqNotifyScreenData ReqNotifyScreenData = new ReqNotifyScreenData();
            // ApplicationRegistration is created from ReqNotifyScreenDataNS, the message's own
            // namespace.
            ReqNotifyScreenData.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS.ApplicationRegistration();
            ReqNotifyScreenData.XmlDeserialize(ReqNotifyScreenData.XmlSerialize());

            // Res Notify Screen Data
            ResNotifyScreenData ResNotifyScreenData = new ResNotifyScreenData();
            ResNotifyScreenData.Result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result();
            // This is the last pair. A message type is covered by this method only if a round trip
            // for it is written out here.
            ResNotifyScreenData.XmlDeserialize(ResNotifyScreenData.XmlSerialize());
        }
        #endregion


        #region 开始/结束事件接收
        /// <summary>
        /// 开始事件接收
        /// </summary>
        public abstract void StartReceiveEventControl();

        /// <summary>
        /// 开始事件接收（WebAPI库的Cache作成时使用）
        /// </summary>
        public abstract void StartReceiveEventControl(bool isCreateCache);

        /// <summary>
        /// 停止事件接收
        /// </summary>
        public abstract void StopReceiveEventControl();
        #endregion
    }
}
