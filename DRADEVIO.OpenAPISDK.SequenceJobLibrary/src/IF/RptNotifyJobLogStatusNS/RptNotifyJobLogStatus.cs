/*
 * Message object for a job log status notification. It combines an application registration,
 * device information, the job log status and log file details, and inherits XML conversion from
 * DataModelsBase. Clone copies each present part through that part's own Clone, and Equals
 * compares each part through that part's own Equals, both in the same four-part order. Any part
 * may be null; null parts survive cloning and are equal only to null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS
{
    /// <summary>
    /// NotifyJobLogStatus通知電文クラス
    /// </summary>
    public class RptNotifyJobLogStatus : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private JobLogStatus m_JobLogStatus;
        /// <summary>
        /// Fully qualified to the LogFileInfo type in Common.LogFileInfoNS, whose Clone also copies
        /// the FilePath object.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogFileInfoNS.LogFileInfo m_LogFileInfo;

        /// <summary>
        /// All four parts start null, so two freshly built notifications compare as equal.
        /// </summary>
        public RptNotifyJobLogStatus()
        {
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_JobLogStatus = null;
            m_LogFileInfo = null;
        }

        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        /// <returns>シリアライズされた文字列</returns>
        public String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズ
        /// </summary>
        /// <returns>デシリアライズされたオブジェクト</returns>
        public RptNotifyJobLogStatus XmlDeserialize(String s)
        {
            // The base result is cast to this type, so a null result stays null and an object of
            // another type throws InvalidCastException.
            return (RptNotifyJobLogStatus)base.XmlDeserialize(s);
        }

        /// <summary>
        /// [OpenAPI_SDK_Member]
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public RptNotifyJobLogStatus Clone()
        {
            // A deep copy as far as each part's Clone reaches, so changing a part on the copy does
            // not touch the original's part.
            RptNotifyJobLogStatus work = new RptNotifyJobLogStatus();

            if (m_ApplicationRegistration != null) { work.ApplicationRegistration = m_ApplicationRegistration.Clone(); }
            if (m_DeviceInformation != null) { work.DeviceInformation = m_DeviceInformation.Clone(); }
            if (m_JobLogStatus != null) { work.JobLogStatus = m_JobLogStatus.Clone(); }
            if (m_LogFileInfo != null) { work.LogFileInfo = m_LogFileInfo.Clone(); }

            return work;
        }

        /// <summary>
        /// [OpenAPI_SDK_Member]
        /// Equals
        /// </summary>
        /// <param name="obj">比較対象</param>
        public bool Equals(RptNotifyJobLogStatus obj)
        {
            // A null argument is unequal. For each part, exactly one side null means unequal and
            // both null means equal. Otherwise the part's Equals is called on the argument's part,
            // with this instance's part as its argument.
            if (obj != null)
            {
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    m_ApplicationRegistration != null && obj.ApplicationRegistration == null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) { return false; }
                if (m_DeviceInformation == null && obj.DeviceInformation != null ||
                    m_DeviceInformation != null && obj.DeviceInformation == null) { return false; }
                if (m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(m_DeviceInformation)) { return false; }
                if (m_JobLogStatus == null && obj.JobLogStatus != null ||
                    m_JobLogStatus != null && obj.JobLogStatus == null) { return false; }
                if (m_JobLogStatus != null && obj.JobLogStatus != null && !obj.JobLogStatus.Equals(m_JobLogStatus)) { return false; }
                if (m_LogFileInfo == null && obj.LogFileInfo != null ||
                    m_LogFileInfo != null && obj.LogFileInfo == null) { return false; }
                // LogFileInfo equality compares FilePath, OverWrite and FileState, so two
                // notifications with the same status but different log file paths are unequal.
                if (m_LogFileInfo != null && obj.LogFileInfo != null && !obj.LogFileInfo.Equals(m_LogFileInfo)) { return false; }
                return true;
            }

            // Reached only for a null argument.
            return false;
        }

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// JobLogStatus
        /// </summary>
        public JobLogStatus JobLogStatus
        {
            get { return m_JobLogStatus; }
            set { m_JobLogStatus = value; }
        }

        /// <summary>
        /// LogFileInfo
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogFileInfoNS.LogFileInfo LogFileInfo
        {
            get { return m_LogFileInfo; }
            set { m_LogFileInfo = value; }
        }
    }
}
