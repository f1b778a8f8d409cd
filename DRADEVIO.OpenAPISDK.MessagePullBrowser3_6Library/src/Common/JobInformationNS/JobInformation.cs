/*
 * Pairs a basic-information object with a configuration object as the two optional parts of a job
 * description, with a copy method and a null-aware equality check that delegate to each part's own
 * Clone and Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.JobInformationNS
{
	/// <summary>ジョブ情報</summary>
	[Serializable]
	public class JobInformation
	{
		private BasicInformation m_BasicInformation;
		private Configuration m_Configuration;

		/// <summary>
		/// 構築
		/// </summary>
		public JobInformation()
		{
			// Both parts start absent, and each stays null in a copy when it is absent in the
			// source.
			m_BasicInformation = null;
			m_Configuration = null;
		}
		/// <summary>
		/// 複製
		/// </summary>
		public JobInformation Clone()
		{
			JobInformation sourceClone = new JobInformation();
            if (this.m_BasicInformation != null)
            {
                sourceClone.BasicInformation = this.m_BasicInformation.Clone();
            }
            if (this.m_Configuration != null)
            {
                sourceClone.Configuration = this.m_Configuration.Clone();
            }
            return sourceClone;
		}

		/// <summary>同値性判定</summary>
		public Boolean Equals(JobInformation obj)
		{
			if (obj == null)
			{
				return false;
			}
			// If only one side has basic information the two differ; both absent passes on to the
			// configuration check, and both present defers to BasicInformation's own Equals.
			if ((m_BasicInformation == null && obj.BasicInformation != null) ||
                (m_BasicInformation != null && obj.BasicInformation == null))
			{
				return false;
			}
            if (m_BasicInformation != null && obj.BasicInformation != null)
            {
                if (!obj.BasicInformation.Equals(this.m_BasicInformation))
                {
                    return false;
                }
            }
			if ((m_Configuration == null && obj.Configuration != null) ||
                (m_Configuration != null && obj.Configuration == null))
			{
				return false;
			}
            if (m_Configuration != null && obj.Configuration != null)
            {
                if (!obj.Configuration.Equals(this.m_Configuration))
                {
                    return false;
                }
            }
			return true;
		}
		/// <summary>基本情報</summary>
		[XmlElement("BasicInformation")]
        public BasicInformation BasicInformation
        {
            get { return m_BasicInformation; }
            // Setters store the given reference, so a caller's later changes to that object are
            // seen here and are shared with anything else holding it.
            set { m_BasicInformation = value; }
        }
		/// <summary>ジョブごとの拡張設定</summary>
		[XmlElement("Configuration")]
        public Configuration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }
	}
}
