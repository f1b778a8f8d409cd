/*
 * Relays the device's job-start, custom-data, close-screen, confirm-start-job and screen-data
 * requests to the application's subscribed events, and exposes configuration and timing values.
 * Each request handler except OnEventNotifyCloseScreen runs the same sequence: it checks the
 * session in m_SessionManager and extends it, confirms a subscriber exists, invokes it, and makes
 * sure e.Response is set. Any failure is turned into a NACK Result by
 * GetNackResultByApplicationError, with code "131" for no session, "130" for no subscriber, "1"
 * for no response and "129" for an exception. OnEventNotifyCloseScreen only passes a report on and
 * logs the outcome, with no response object. The configuration getters return Clone() results from
 * m_Configuration, and the SendToRawDelayTime setter pushes its value to every message-pull
 * instance that currently exists.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull;

using DRADEVIO.OpenAPISDK.MessagePull4_0Library;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library;
//----------------------------------------------------------------------->>>

using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;
//----------------------------------------------------------------------->>>

using DRADEVIO.OpenAPISDK.MessagePull2_0Library;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.MessagePull1_0Library;

#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    public partial class MainControlManager : IDisposable
    {
        #region Abstract method for SDK Event

        /// <summary>
        /// スキャナージョブ画面から、開始キー押下時に実行される通知を処理する。
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">通知内容</param>
        protected virtual void OnEventStartJob(Object sender, StartJobEventArgs e)
        {
            // The method name comes from reflection, so the trace reads "Call OnEventStartJob
            // Method". The request is serialized to the trace before any validation, so rejected
            // requests are logged too.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // The try covers the session check, the subscriber call and the response check. Any
            // exception, including one thrown inside the application's handler, becomes a "129"
            // NACK and does not propagate to whoever raised the event.
            try
            {
                //リクエストのセッションIDを検査
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    //セッションは存在するので、セッションを更新し、期限を延長する。
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                //リクエストのセッションIDが無効の場合
                else
                {
                    //アプリケーションエラーを作って返す。
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob();
                    // Without a session the response carries code "131" and the method returns
                    // before the application handler runs. The finally block still traces this
                    // response.
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application" + @"\" + ": StartJob Event", "131");
                    SDKTrace.Fatal("A session is not established to the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }

                //登録されているイベントハンドラの呼び出し
                if (EventStartJob == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob();
                    // The null check must come before the call, because invoking a null delegate
                    // throws a NullReferenceException. That would land in the catch and report the
                    // less specific "129" instead of "130".
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered" + @"\" + ": StartJob Event", "130");
                    SDKTrace.Fatal("The event handler is not registered" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
                // The handler is expected to assign e.Response. If several subscribers are
                // attached, each runs in order on the same e, so the last one to assign the
                // response wins.
                EventStartJob(this, e);

                // A handler that returns without setting e.Response gets a NACK with code "1", so
                // the caller never receives a null response from this method.
                if (e.Response == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application" + @"\" + ": StartJob Event", "1");
                    SDKTrace.Fatal("There was no response data from the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }

            }
            catch (Exception Exception)
            {
                // The catch builds a fresh response and discards anything the handler set before
                // it threw. Only Exception.Message is logged, not the stack trace.
                e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":StartJob Event", "129");
                SDKTrace.Fatal(Exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // finally runs after every return in the try and the catch, so each outcome's
                // response is traced. This depends on every path having assigned e.Response
                // beforehand.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 案件返却符号を送信するタイミングを示す文字列を受信したタイミングで実行される通知を処理する。
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">通知内容</param>
        protected virtual void OnEventNotifyCustomData(Object sender, NotifyCustomDataEventArgs e)
        {
            // Follows the same session, subscriber and response sequence as OnEventStartJob. Here
            // the NACKs are ResNotifyCustomData objects and their detail text names the
            // NotifyCustomData Event.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                //リクエストのセッションIDを検査
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    //セッションは存在するので、セッションを更新し、期限を延長する。
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                //リクエストのセッションIDが無効の場合
                else
                {
                    //アプリケーションエラーを作って返す。
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS.ResNotifyCustomData();
                    // Code "131": the session ID in the request is unknown to m_SessionManager, so
                    // EventNotifyCustomData is never raised.
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application" + @"\" + ": NotifyCustomData Event", "131");
                    SDKTrace.Fatal("A session is not established to the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }

                //登録されているイベントハンドラの呼び出し
                if (EventNotifyCustomData == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS.ResNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered" + @"\" + ": NotifyCustomData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
                // The subscriber fills e.Response, and the check below replaces a missing response
                // with a code "1" NACK.
                EventNotifyCustomData(this, e);

                if (e.Response == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS.ResNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application" + @"\" + ": NotifyCustomData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception Exception)
            {
                // Any exception from Exists, Touch or the subscriber ends here with code "129".
                e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS.ResNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifyCustomData Event", "129");
                SDKTrace.Fatal(Exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // This runs on all four exit paths, each of which has set e.Response by this
                // point.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// デバイスの画面が閉じられたタイミングでのレポート送信時に実行される通知を処理する。
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">通知内容</param>
        protected virtual void OnEventNotifyCloseScreen(Object sender, NotifyCloseScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The report is traced instead of a request. There is no session check and no response
            // object here, so the sender gets nothing back whatever happens.
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Starts as null and is set on each path before the finally block traces it, so the
            // trace records exactly one outcome message.
            String MessageForLog = null;
            try
            {
                //登録されているイベントハンドラの呼び出し
                if (EventNotifyCloseScreen == null)
                {
                    // A missing subscriber is logged only at trace level, not with Fatal as in the
                    // other handlers, and no error goes back to the device.
                    MessageForLog = "The event handler is not registered" + @"\" + ": ";
                    return;
                }
                EventNotifyCloseScreen(this, e);

                // The success message is assigned only after the subscriber returns without
                // throwing. An exception skips this line and the catch overwrites the message.
                MessageForLog = ACCEPT_REPORT_NORMALLY;
            }
            catch (Exception Exception)
            {
                // Fields are separated by literal backslash characters. For example, Message "x"
                // and Source "App" give "Application exception occurred:\Message: x\Source :
                // App\Type   : ...\Name   : ...".
                String format = "Application exception occurred:" + @"\" +
                    "Message: {0}" + @"\" + "Source : {1}" + @"\" + "Type   : {2}" + @"\" + "Name   : {3}";

                object[] args = new object[4];
                args[0] = Exception.Message;
                args[1] = Exception.Source;
                // TargetSite is the method that threw. Its declaring type's full name and the
                // method name locate the failure inside the application's handler.
                args[2] = Exception.TargetSite.DeclaringType.FullName;
                args[3] = Exception.TargetSite.Name;

                MessageForLog = String.Format(format, args);

                // The exception is swallowed after formatting and reaches the log only through the
                // Trace call in finally, not through Fatal.
                return;
            }
            finally
            {
                SDKTrace.Trace(MessageForLog, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// アプリケーションからデバイスへ、画面クローズを制御する。
        /// 本メソッドでは、業務ロジックの呼出しを行わない。
        /// 各アプリケーションが用意する個別メソッドにより業務ロジックが動作する。
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">通知内容</param>
        protected virtual void OnEventCloseScreen(Object sender, CloseScreenEventArgs e)
        {
            // Despite its direction from the application to the device, this request goes through
            // the same session, subscriber and response sequence, producing ResCloseScreen NACKs
            // that name the CloseScreen Event.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                //リクエストのセッションIDを検査
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    //セッションは存在するので、セッションを更新し、期限を延長する。
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                //リクエストのセッションIDが無効の場合
                else
                {
                    //アプリケーションエラーを作って返す。
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen();
                    // Code "131" is returned when the request's session is unknown.
                    // m_SessionManager.Touch is reached only when Exists succeeds.
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application" + @"\" + ": CloseScreen Event", "131");
                    SDKTrace.Fatal("A session is not established to the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }

                //登録されているイベントハンドラの呼び出し
                if (EventCloseScreen == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered" + @"\" + ": CloseScreen Event", "130");
                    SDKTrace.Fatal("The event handler is not registered" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
                // Whatever the subscriber assigns to e.Response is passed through unchanged. Only
                // a null response is replaced below.
                EventCloseScreen(this, e);

                if (e.Response == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application" + @"\" + ": CloseScreen Event", "1");
                    SDKTrace.Fatal("There was no response data from the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception Exception)
            {
                // Code "129" covers any exception thrown inside the try, including one from
                // EventCloseScreen itself.
                e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":CloseScreen Event", "129");
                SDKTrace.Fatal(Exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 開始キー押下後の業務確認処理に対する応答を受け付けるメソッド
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">通知内容</param>
        protected virtual void OnEventConfirmStartJob(Object sender, ConfirmStartJobEventArgs e)
        {
            // Same sequence as the other request handlers, applied to the confirmation that
            // follows the start key. The NACKs are ResConfirmStartJob objects that name the
            // ConfirmStartJob Event.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                //リクエストのセッションIDを検査
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    //セッションは存在するので、セッションを更新し、期限を延長する。
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                //リクエストのセッションIDが無効の場合
                else
                {
                    //アプリケーションエラーを作って返す。
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
                    // An unknown session yields code "131" before EventConfirmStartJob is
                    // considered.
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application" + @"\" + ": ConfirmStartJob Event", "131");
                    SDKTrace.Fatal("A session is not established to the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }

                //登録されているイベントハンドラの呼び出し
                if (EventConfirmStartJob == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered" + @"\" + ": ConfirmStartJob Event", "130");
                    SDKTrace.Fatal("The event handler is not registered" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
                // The subscriber's e.Response is kept as is when non-null. Otherwise the code "1"
                // NACK below takes its place.
                EventConfirmStartJob(this, e);

                if (e.Response == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application" + @"\" + ": ConfirmStartJob Event", "1");
                    SDKTrace.Fatal("There was no response data from the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception Exception)
            {
                e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":ConfirmStartJob Event", "129");
                SDKTrace.Fatal(Exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // Traces the final response on every path, after the catch or the early returns
                // have set it.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 帳票属性の要求に対する応答を受け付けるメソッド
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">通知内容</param>
        protected virtual void OnEventNotifyScreenData(Object sender, NotifyScreenDataEventArgs e)
        {
            // Same sequence for screen-data requests, producing ResNotifyScreenData NACKs that
            // name the NotifyScreenData Event.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                //リクエストのセッションIDを検査
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    //セッションは存在するので、セッションを更新し、期限を延長する。
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                //リクエストのセッションIDが無効の場合
                else
                {
                    //アプリケーションエラーを作って返す。
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData();
                    // Code "131": the session must already exist in m_SessionManager for the
                    // application to be asked for screen data.
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application" + @"\" + ": NotifyScreenData Event", "131");
                    SDKTrace.Fatal("A session is not established to the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }

                //登録されているイベントハンドラの呼び出し
                if (EventNotifyScreenData == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered" + @"\" + ": NotifyScreenData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
                // The subscriber is the only source of a non-error response for this request.
                EventNotifyScreenData(this, e);

                if (e.Response == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application" + @"\" + ": NotifyScreenData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application" + @"\" + ": ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception Exception)
            {
                e.Response = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData();
                // Code "129" is used for exceptions here too, so the device cannot tell a handler
                // crash from an internal failure except by the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifyScreenData Event", "129");
                SDKTrace.Fatal(Exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// アプリケーション側のエラーによる失敗応答を返すメソッド
        /// </summary>
        /// <param name="description">エラー原因を説明した文字列</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns>失敗情報の応答データ</returns>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result GetNackResultByApplicationError(String description, String errorCode)
        {
            // Builds a fresh Result on each call, so no failure object is shared between
            // responses.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result Result = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result();
            // Every NACK from this class carries ResultInfo "2". Only ErrorInfo.Code and the
            // detail text differ between causes.
            Result.ResultInfo = "2";
            Result.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.ErrorInfo();
            Result.ErrorInfo.Code = errorCode;
            // Literal backslash characters separate the parts. For example, description "The event
            // handler is not registered\: StartJob Event" gives "Application Error\\Please try
            // again later,\or contact a system administrator.\\[Detail]\The event handler is not
            // registered\: StartJob Event".
            Result.ErrorInfo.Description = "Application Error" + @"\" + @"\" +
                "Please try again later,"
                + @"\" + "or contact a system administrator."
                + @"\" + @"\" + "[Detail]"
                + @"\" + description;
            return Result;
        }
        #endregion

        #region property

        /// <summary>
        /// 初期設定として設定されている宛先情報を返す。戻り値０番目を主宛先とする
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.AddressInfoNS.AddressInfo AddressInfo
        {
            get
            {
                // m_Configuration is dereferenced without a check, so it must exist before any of
                // these getters is read. A null result means this section was never set.
                if (m_Configuration.AddressInfo != null)
                {
                    // The caller receives the Clone() result rather than the reference held in
                    // m_Configuration. The same pattern is repeated in each configuration getter
                    // below.
                    return m_Configuration.AddressInfo.Clone();
                }
                return null;
            }
        }

        /// <summary>
        /// 現在設定されているSDK全体の処理設定情報を返す。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                if (m_Configuration.CommonLibrarySetting != null)
                {
                    // Null when no CommonLibrarySetting is configured, otherwise the Clone()
                    // result.
                    return m_Configuration.CommonLibrarySetting.Clone();
                }
                return null;
            }
        }

        /// <summary>
        /// 現在設定されているデバイス通信実装用設定情報を返す。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                if (m_Configuration.DeviceCommunicationSetting != null)
                {
                    // Null when no DeviceCommunicationSetting is configured, otherwise the Clone()
                    // result.
                    return m_Configuration.DeviceCommunicationSetting.Clone();
                }
                return null;
            }
        }

        /// <summary >
        /// 現在SetDeviceInfo()メソッドで設定されているDeviceInfo情報を返す。
        /// 未設定の場合はnullを返す。
        /// </summary >
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get
            {
                if (m_Configuration.DeviceInfo != null)
                {
                    // Returns null until device information has been stored in m_Configuration,
                    // otherwise the Clone() result.
                    return m_Configuration.DeviceInfo.Clone();
                }
                return null;
            }
        }

        /// <summary>
        /// 受信を開始しているかどうかを返す。
        /// </summary>
        public Boolean IsStartingReceiveEvent
        {
            get
            {
                // A plain field read with no copy. The flag is changed by other members of this
                // class, not by this property.
                return m_IsStartingReceiveEvent;
            }
        }

        /// <summary>
        /// 初期設定として設定されている各メッセージ受信バージョン情報を返す。戻り値０番目を主宛先とする
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            get
            {
                if (m_Configuration.ReceiveFunctionVersionList != null)
                {
                    // Null when no version list is configured, otherwise the Clone() result.
                    return m_Configuration.ReceiveFunctionVersionList.Clone();
                }
                return null;
            }
        }

        /// <summary >
        /// 送信用のPJLの標準フッター文字列を返す。
        /// SendToRawメソッドで送信したい場合に用いる。
        /// </summary >
        public byte[] PJLFooter
        {
            get
            {
                // A new 28-byte array is built on every read, so a caller that modifies the
                // returned bytes does not affect later reads.
                return new byte[]
                {
                0x1B, 0x25, 0x2D, 0x31, 0x32, 0x33, 0x34, 0x35, 0x58, 0x40, 0x50, 0x4A, 0x4C, 0x20, 0x45, 0x4F, 0x4A, 0x0D, 0x0A,
                0x1B, 0x25, 0x2D, 0x31, 0x32, 0x33, 0x34, 0x35, 0x58
                };
            }
        }

        /// <summary >
        /// PJLを送信する間隔の値
        /// </summary >
        public int SendToRawDelayTime
        {
            get
            {
                // Returns the stored value, not a value read back from the message-pull instances.
                return this.m_SendToRawDelayTime;
            }
            set
            {
                // The value is stored first and then pushed to each message-pull instance that is
                // non-null right now. For example, setting 500 while only the 4.13 and Browser
                // 4.13 instances exist updates those two objects and none of the others.
                m_SendToRawDelayTime = value;
                //MessagePull1.0
                if (this.m_MessagePullMain1_0 != null)
                {
                    // The null checks are needed because only the instances that have been created
                    // are present. There are 16 non-browser branches here, and a new version needs
                    // its own branch added.
                    this.m_MessagePullMain1_0.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull1.1
                if (this.m_MessagePullMain1_1 != null)
                {
                    this.m_MessagePullMain1_1.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull2.0
                if (this.m_MessagePullMain2_0 != null)
                {
                    this.m_MessagePullMain2_0.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull2.1
                if (this.m_MessagePullMain2_1 != null)
                {
                    this.m_MessagePullMain2_1.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull2.5
                if (this.m_MessagePullMain2_5 != null)
                {
                    this.m_MessagePullMain2_5.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull3.5
                if (this.m_MessagePullMain3_5 != null)
                {
                    this.m_MessagePullMain3_5.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull3.6
                if (this.m_MessagePullMain3_6 != null)
                {
                    this.m_MessagePullMain3_6.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.0
                if (this.m_MessagePullMain4_0 != null)
                {
                    this.m_MessagePullMain4_0.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.5
                if (this.m_MessagePullMain4_5 != null)
                {
                    this.m_MessagePullMain4_5.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.6
                if (this.m_MessagePullMain4_6 != null)
                {
                    this.m_MessagePullMain4_6.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.7
                if (this.m_MessagePullMain4_7 != null)
                {
                    this.m_MessagePullMain4_7.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.8
                if (this.m_MessagePullMain4_8 != null)
                {
                    this.m_MessagePullMain4_8.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.9
                if (this.m_MessagePullMain4_9 != null)
                {
                    this.m_MessagePullMain4_9.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.10
                if (this.m_MessagePullMain4_10 != null)
                {
                    this.m_MessagePullMain4_10.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.12
                if (this.m_MessagePullMain4_12 != null)
                {
                    this.m_MessagePullMain4_12.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePull4.13
                if (this.m_MessagePullMain4_13 != null)
                {
                    this.m_MessagePullMain4_13.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //---->>>---->>>---->>>

                //MessagePullBrowser1.0
                if (this.m_MessagePullBrowserMain1_0 != null)
                {
                    // The browser variants follow with 13 more branches in the same pattern, so
                    // the setter covers 29 fields in all.
                    this.m_MessagePullBrowserMain1_0.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser1.1
                if (this.m_MessagePullBrowserMain1_1 != null)
                {
                    this.m_MessagePullBrowserMain1_1.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser1.5
                if (this.m_MessagePullBrowserMain1_5 != null)
                {
                    this.m_MessagePullBrowserMain1_5.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser3.5
                if (this.m_MessagePullBrowserMain3_5 != null)
                {
                    this.m_MessagePullBrowserMain3_5.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser3.6
                if (this.m_MessagePullBrowserMain3_6 != null)
                {
                    this.m_MessagePullBrowserMain3_6.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.0
                if (this.m_MessagePullBrowserMain4_0 != null)
                {
                    this.m_MessagePullBrowserMain4_0.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.1
                if (this.m_MessagePullBrowserMain4_1 != null)
                {
                    this.m_MessagePullBrowserMain4_1.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.5
                if (this.m_MessagePullBrowserMain4_5 != null)
                {
                    this.m_MessagePullBrowserMain4_5.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.8
                if (this.m_MessagePullBrowserMain4_8 != null)
                {
                    this.m_MessagePullBrowserMain4_8.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.9
                if (this.m_MessagePullBrowserMain4_9 != null)
                {
                    this.m_MessagePullBrowserMain4_9.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.10
                if (this.m_MessagePullBrowserMain4_10 != null)
                {
                    this.m_MessagePullBrowserMain4_10.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.12
                if (this.m_MessagePullBrowserMain4_12 != null)
                {
                    this.m_MessagePullBrowserMain4_12.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //MessagePullBrowser4.13
                if (this.m_MessagePullBrowserMain4_13 != null)
                {
                    this.m_MessagePullBrowserMain4_13.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                //---->>>---->>>---->>>
            }
        }
        #endregion

        #region IDisposable メンバ

        public void Dispose()
        {
            // All cleanup goes through ClearDeviceCommunicationSetting, so calling Dispose twice
            // runs that method twice.
            ClearDeviceCommunicationSetting();
        }

        #endregion
    }
}
