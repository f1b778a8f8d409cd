/*
 * Models a job-status report carried as one message: function version, session, registration,
 * device information and job information, each an optional child object. Instances start with
 * every child null. Clone builds a new report and fills only the children that are present, each
 * through its own Clone. Equals tests presence and then value for the five children in declaration
 * order and returns false at the first mismatch. XmlSerialize and XmlDeserialize are typed
 * wrappers around DataModelsBase.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS
{
	/// <summary>機器からの報告(ジョブ状態通知)</summary>
	[Serializable]
	public class DevRptExtJobStatus : DataModelsBase
	{
		private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		private Common.SessionNS.Session m_Session;
		/// <summary>
		/// These unqualified type names bind by lookup from this namespace outward plus the using
		/// directives, so the same-named classes in the request namespaces and in
		/// Common.JobInformationNS are not the ones used here.
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private JobInformation m_JobInformation;

		/// <summary>
		/// 構築
		/// </summary>
		public DevRptExtJobStatus()
		{
			// Explicit nulls mean a fresh report has no children; Clone and Equals test each one
			// for null before use.
			m_FunctionVersion = null;
			m_Session = null;
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_JobInformation = null;
		}

		/// <summary>
		/// シリアライズ
		/// </summary>
		/// <returns>シリアライズ結果文字列</returns>
        public new String XmlSerialize()
		{
            // Declared with new, so only calls through a DevRptExtJobStatus reference reach this
            // wrapper.
            return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズ
		/// </summary>
		/// <param name="s">デシリアライズ対象文字列</param>
		/// <returns>デシリアライズインスタンス</returns>
        public new DevRptExtJobStatus XmlDeserialize(String s)
		{
            // Throws InvalidCastException when the base result is not a DevRptExtJobStatus.
            return (DevRptExtJobStatus)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 複製
		/// </summary>
        public DevRptExtJobStatus Clone()
		{
            DevRptExtJobStatus sourceClone = new DevRptExtJobStatus();
            // Absent children stay absent in the copy; present ones are copied by their own Clone,
            // so the depth of the copy depends on those types.
            if (this.m_FunctionVersion != null)
            {
                sourceClone.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Session != null)
            {
                sourceClone.Session = this.m_Session.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                sourceClone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null)
            {
                sourceClone.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (this.m_JobInformation != null)
            {
                sourceClone.JobInformation = this.m_JobInformation.Clone();
            }
            return sourceClone;
		}

		/// <summary>同値性判定</summary>
        public Boolean Equals(DevRptExtJobStatus obj)
		{
			// A null argument is never equal, even to a report with no children.
			if (obj == null) {
				return false;
			}
			// Each child gets a presence check and then a value check; a child present on one side
			// only means unequal, and both absent moves on.
			if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
                (m_FunctionVersion != null && obj.FunctionVersion == null)){
				return false;
			}
            if (m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                // Calls the argument's child Equals with this child as the argument, so the
                // direction of the comparison follows that type's Equals.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
			if ((m_Session == null && obj.Session != null) ||
                (m_Session != null && obj.Session == null)){
				return false;
			}
            if (m_Session != null && obj.Session != null)
            {
                if (!obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
            }
			if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)){
				return false;
			}
            if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
            }
			if ((m_DeviceInformation == null && obj.DeviceInformation != null) ||
                (m_DeviceInformation != null && obj.DeviceInformation == null)){
				return false;
			}
            if (m_DeviceInformation != null && obj.DeviceInformation != null)
            {
                if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }
            }
			if ((m_JobInformation == null && obj.JobInformation != null) ||
                (m_JobInformation != null && obj.JobInformation == null)){
				return false;
			}
            if (m_JobInformation != null && obj.JobInformation != null)
            {
                // The last check; reaching the final return means all five children are pairwise
                // absent or equal.
                if (!obj.JobInformation.Equals(this.m_JobInformation))
                {
                    return false;
                }
            }
			return true;
		}
		/// <summary>機能のバージョン番号</summary>
		[XmlElement("FunctionVersion")]
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
		/// <summary>BLMエンジンにより採番されたID        </summary>
		[XmlElement("Session")]
        public Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }
		/// <summary>登録No.</summary>
		[XmlElement("ApplicationRegistration")]
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
		/// <summary>機器情報</summary>
		[XmlElement("DeviceInformation")]
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }
		/// <summary>ジョブ情報</summary>
		[XmlElement("JobInformation")]
        public JobInformation JobInformation
        {
            get { return m_JobInformation; }
            // Setters keep the given reference, so the report and the caller share that object
            // after assignment.
            set { m_JobInformation = value; }
        }
	}
}
