/*
 * Relays job log status notifications from a MessageJob 3.6 MainControlManager to the SequenceJob
 * event path. StartReceiveEventControl starts the main's receive control and then subscribes
 * OnEventNotifyJobLogStatus. StopReceiveEventControl stops the control and removes that handler,
 * so the two calls are meant to be made in pairs. Each notification is rebuilt as
 * NotifyJobLogStatusEventArgs, and its report is converted through
 * EventNotifyJobLogStatusParameter before being raised through the base class. Exceptions from
 * that conversion or from the raised event are logged at Fatal level instead of being propagated
 * to the notifying caller.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Receive
{
    internal class Receive : DevReqManager
    {
        //エラー//
        private const string ERR_NOT_TAG = "1";	//タグがなかった

        /// <summary>
        /// Set once in the constructor and used by every member: starting and stopping reception,
        /// event subscription and FunctionVersion.
        /// </summary>
        private MessageJob3_6Library.MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタ（情報設定）
        /// </summary>
        /// <param name="main">MessageジョブのMainControlManager</param>
        public Receive(MessageJob3_6Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// 例外時のエラー内容を取得
        /// </summary>
        /// <remarks>
        /// 議題257対応で追加。
        /// MessageJob3.6Library.OnNotifyXXXXXX内でおきた例外は呼び出し元で例外をキャッチしないため
        /// SequenceJob内でスレッドが止まることを防ぐためここでキャッチし、ログを記録するように修正する。
        /// </remarks>
        /// <param name="ex">発生した例外</param>
        /// <returns>エラー内容</returns>
        private string GetErrorDescription(Exception ex)
        {
            // "\\" in a regular string is a literal backslash, not a line break. The description
            // is therefore one line, such as "Application exception occurred:\Message: ...\Source
            // : ...". TargetSite supplies the type and name of the method that threw.
            return string.Format("Application exception occurred:" +
                                 "\\Message: {0}" +
                                 "\\Source : {1}" +
                                 "\\Type   : {2}" +
                                 "\\Name   : {3}",
                ex.Message,
                ex.Source,
                ex.TargetSite.DeclaringType.FullName,
                ex.TargetSite.Name);
        }

        #region -- 受信通知の制御 --
        /// <summary>
        /// 受信通知を開始する。
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The main's control is started before the handler is attached, and stopped before it
            // is detached.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Every call adds one more subscription. Two Start calls without a Stop in between
            // deliver each notification to this handler twice.
            m_Main.EventNotifyJobLogStatus += new MessageJob3_6Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
        }

        /// <summary>
        /// 受信通知を開始する。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form passes false for isCreateCache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信通知を停止する。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            m_Main.StopReceiveEventControl();
            // Removing through a new delegate works because delegates with the same target and
            // method compare equal; one subscription is removed per call.
            m_Main.EventNotifyJobLogStatus -= new MessageJob3_6Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
        }

        /// <summary>
        /// ジョブログ状態通知イベント発生処理
        /// </summary>
        /// <param name="sender">本クラス</param>
        /// <param name="e">ジョブログ状態通知結果</param>
        private void OnEventNotifyJobLogStatus(object sender, MessageJob3_6Library.DevExtNotifyJobLogStatusEventArgs e)
        {
            //通知IF
            NotifyJobLogStatusEventArgs args = new NotifyJobLogStatusEventArgs();
            // The IP address and the four FunctionVersion values are copied field by field into a
            // new FunctionVersion, so the args do not share that object with the incoming report.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The conversion and the base event call are inside the try, so an exception from
                // either, including one from subscribers' handlers, ends up in the log.
                args.Report = Convert.EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);

                // ジョブログ状態通知の受信通知
                base.OnEventNotifyJobLogStatus(this, args);
            }
            catch (Exception ex)
            {
                // 議題257対応で追加。
                // MessageJob3.6Library.OnNotifyXXXXXX内でおきた例外は呼び出し元で例外をキャッチしないため
                // SequenceJob内でスレッドが止まることを防ぐためここでキャッチし、ログを記録するように修正する。
                // 例外メッセージを取得
                string debugMsg = GetErrorDescription(ex);

                // ログを出力
                SDKTrace.Fatal(debugMsg, m_MFPLogInfo);
            }
        }

        #endregion

        /// <summary>
        /// FunctionVersionを取得する。
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each get from the main's current settings. Changing the
                // returned FunctionVersion therefore does not alter those settings.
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
