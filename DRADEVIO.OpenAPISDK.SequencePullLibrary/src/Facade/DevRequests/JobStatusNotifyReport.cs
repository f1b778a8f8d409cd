/*
 * Converts a job-status report message between its interface object (RptJobStatus) and flat fields
 * the application reads through properties. The constructor sets defaults and then calls Parse.
 * Parse copies whichever sections the source has into this class's fields and into the inherited
 * node, device ID and session fields. ToRptJobStatus builds a new message from those fields, so
 * parsing and converting back reproduces the same values. Status, event and result travel as
 * integer text but are held as enums, while set and original counts stay as text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// アプリケーションへ通知するジョブ状態のレポート内容をあらわします。
    /// </summary>
    public class JobStatusNotifyReport : PullDevReport
    {
        /// <summary>
        /// Starts as an empty string, but Parse can overwrite it with null when BasicInformation is
        /// present and its JobID is null; the same holds for m_DriverJobID.
        /// </summary>
        private string m_JobID;
        private string m_DriverJobID;
        private CommonLibrary.Facade.JobStatusType m_Status;
        private CommonLibrary.Facade.PullPrintEventType m_PullPrintEvent;
        private CommonLibrary.Facade.JobResultInformation m_ResultInformation;
        private string m_NoOfSets;
        private string m_NoOfOriginals;
        /// <summary>
        /// Refers to the exact object last given to Parse, not a copy, so later changes made to
        /// that object show through BaseObject.
        /// </summary>
        private IF.RptJobStatusNS.RptJobStatus m_BaseObject;

        /// <summary>
        /// JobStatusNotifyReportクラスのコンストラクタ
        /// </summary>
        /// <param name="report">ジョブ状態通知内容</param>
        /// <remarks>
        /// ジョブ状態通知の情報をもとにJobStatusNotifyReportの新しいインスタンスを作成します。
        /// </remarks>
        public JobStatusNotifyReport(IF.RptJobStatusNS.RptJobStatus report)
        {
            // The message name is set only here, not in Parse, so calling Parse again on this
            // instance keeps it.
            m_MessageName = "DevRptExtJobStatus";
            m_JobID = string.Empty;
            m_DriverJobID = string.Empty;
            // -1 marks "not received" for Status, PullPrintEvent and ResultInformation;
            // ToRptJobStatus then writes "-1" if the message did not carry them.
            m_Status = (CommonLibrary.Facade.JobStatusType)(-1);
            m_PullPrintEvent = (CommonLibrary.Facade.PullPrintEventType)(-1);
            m_ResultInformation = (CommonLibrary.Facade.JobResultInformation)(-1);
            m_NoOfSets = string.Empty;
            m_NoOfOriginals = string.Empty;
            // Parse runs after the defaults so that only sections missing from the report keep
            // them; a null report makes the constructor throw ArgumentNullException.
            Parse(report);
        }

        /// <summary>
        /// IF.RptJobStatusNS.RptJobStatusオブジェクトに変換します。
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 通知レポートの内容を含むIF.RptJobStatusNS.RptJobStatusオブジェクトに変換し返します。
        /// </remarks>
        public IF.RptJobStatusNS.RptJobStatus ToRptJobStatus()
        {
            // Every sub-object is always created, even for fields that were never parsed, so the
            // output never has null sections.
            IF.RptJobStatusNS.RptJobStatus rep = new IF.RptJobStatusNS.RptJobStatus();
            rep.DeviceInformation = new IF.RptJobStatusNS.DeviceInformation();
            // Mirrors Parse, which reads DeviceInformation.DeviceID into m_MacAddress, so a parsed
            // report converts back to the same device ID.
            rep.DeviceInformation.DeviceID = m_MacAddress;
            rep.ApplicationRegistration = new IF.RptJobStatusNS.ApplicationRegistration();
            rep.ApplicationRegistration.Node = m_MfpNode;
            rep.Session = new IF.Common.SessionNS.Session();
            rep.Session.ID = m_SessionID;
            rep.JobInformation = new IF.RptJobStatusNS.JobInformation();
            rep.JobInformation.BasicInformation = new IF.RptJobStatusNS.BasicInformation();
            rep.JobInformation.BasicInformation.JobID = m_JobID;
            rep.JobInformation.BasicInformation.DriverJobID = m_DriverJobID;
            rep.JobInformation.Configuration = new IF.RptJobStatusNS.Configuration();
            // The enum is written as its integer value, so text is normalised on the way back: a
            // Status received as "03" or " +3 " is parsed to 3 and sent out as "3".
            rep.JobInformation.Configuration.Status = ((int)m_Status).ToString();
            rep.JobInformation.Configuration.PullPrintEvent = ((int)m_PullPrintEvent).ToString();
            rep.JobInformation.Configuration.ResultInformation = ((int)m_ResultInformation).ToString();
            rep.JobInformation.OriginalInformation = new IF.RptJobStatusNS.OriginalInformation();
            // The counts pass through unchanged, so null or non-numeric text received in Parse is
            // sent back as is.
            rep.JobInformation.OriginalInformation.NoOfSets = m_NoOfSets;
            rep.JobInformation.OriginalInformation.NoOfOriginals = m_NoOfOriginals;
            return rep;
        }

        /// <summary>
        /// IF.RptJobStatusNS.RptJobStatusオブジェクトから内容を取り込みます。
        /// </summary>
        /// <param name="source">通知レポートの内容を含むIF.RptJobStatusNS.RptJobStatusオブジェクト</param>
        /// <remarks>
        /// 取り込まれた内容以外は、初期化された状態になります。
        /// </remarks>
        public void Parse(IF.RptJobStatusNS.RptJobStatus source)
        {
            // Fields absent from the source keep their earlier values; fields present but null
            // inside a section are copied as null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The source is stored before any section is read, so if a later int.Parse throws,
            // this object keeps the new BaseObject and whichever fields were already copied, mixed
            // with older values.
            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            
            if (source.JobInformation != null)
            {
                // Both IDs are copied together whenever this section exists, so a missing
                // DriverJobID replaces the empty default with null even when JobID is present.
                if (source.JobInformation.BasicInformation != null)
                {
                    m_JobID = source.JobInformation.BasicInformation.JobID;
                    m_DriverJobID = source.JobInformation.BasicInformation.DriverJobID;
                }
                if (source.JobInformation.Configuration != null)
                {
                    if (source.JobInformation.Configuration.Status != null)
                    {
                        // int.Parse throws FormatException on non-numeric text, and the cast takes
                        // any integer without checking it against the enum.
                        m_Status = (CommonLibrary.Facade.JobStatusType)(int.Parse(source.JobInformation.Configuration.Status));
                    }

                    // Each of the three codes is checked on its own, so a report can update Status
                    // alone and leave PullPrintEvent and ResultInformation at -1 or at their
                    // earlier values.
                    if (source.JobInformation.Configuration.PullPrintEvent != null)
                    {
                        m_PullPrintEvent = (CommonLibrary.Facade.PullPrintEventType)(int.Parse(source.JobInformation.Configuration.PullPrintEvent));
                    }
                    
                    if (source.JobInformation.Configuration.ResultInformation != null)
                    {
                        m_ResultInformation = (CommonLibrary.Facade.JobResultInformation)(int.Parse(source.JobInformation.Configuration.ResultInformation));
                    }
                }
                if (source.JobInformation.OriginalInformation != null)
                {
                    // These counts are kept as text exactly as received and are not checked to be
                    // numbers.
                    m_NoOfSets = source.JobInformation.OriginalInformation.NoOfSets;
                    m_NoOfOriginals = source.JobInformation.OriginalInformation.NoOfOriginals;
                }
            }
        }

        /// <summary>
        /// 読み取り専用のジョブIDを表す文字列を取得します。
        /// </summary>
        public string JobID
        {
            get { return m_JobID; }
        }

        /// <summary>
        /// 読み取り専用のジョブ状態情報を表すJobStatusTypeデータ値を取得します。
        /// </summary>
        public CommonLibrary.Facade.JobStatusType Status
        {
            // May hold -1 or any other integer taken from the message, whether or not
            // JobStatusType defines it, because Parse casts without checking.
            get { return m_Status; }
        }

        /// <summary>
        /// 読み取り専用のジョブ実行中に発生したイベント情報を表すPullPrintEventType列挙体に含まれる値を取得します。
        /// </summary>
        /// <remarks>プルプリントイベント情報を取得します。</remarks>
        public CommonLibrary.Facade.PullPrintEventType PullPrintEvent
        {
            get { return m_PullPrintEvent; }
        }

        /// <summary>
        /// 読み取り専用のジョブ実行結果情報を表すJobResultInformation列挙体に含まれる値を取得します。
        /// </summary>
        public CommonLibrary.Facade.JobResultInformation ResultInformation
        {
            get { return m_ResultInformation; }
        }

        /// <summary>
        /// 読み取り専用の部数情報を表す文字列を取得します。
        /// </summary>
        public string NoOfSets
        {
            // Returned as the raw text from the message: empty if the OriginalInformation section
            // was never present, and possibly null or non-numeric.
            get { return m_NoOfSets; }
        }

        /// <summary>
        /// 読み取り専用のページ数情報を表す文字列を取得します。
        /// </summary>
        public string NoOfOriginals
        {
            get { return m_NoOfOriginals; }
        }

        /// <summary>
        /// ドライバーが作成したジョブIDを取得します。
        /// </summary>
        public string DriverJobID
        {
            get { return m_DriverJobID; }
        }

        /// <summary>
        /// もとにしたIF.RptJobStatusNS.RptJobStatusオブジェクトを取得します。
        /// </summary>
        public IF.RptJobStatusNS.RptJobStatus BaseObject
        {
            // Null is impossible after construction, because the constructor always runs Parse,
            // and Parse either stores a non-null source or throws.
            get { return m_BaseObject; }
        }
    }
}
