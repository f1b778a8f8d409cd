/*
 * Wraps a single LogVersion value for the job log section of device information, with a Clone that
 * copies it and a null-aware Equals.
 */
using System;

using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS
{
	/// <summary>
	/// JobLogInformationオブジェクトクラス
	/// </summary>
	public class JobLogInformation
	{
		/// <summary>
		/// Qualified through Common.LogVersionNS because that type lives in a separate namespace.
		/// </summary>
		private Common.LogVersionNS.LogVersion	m_LogVersion;

		public JobLogInformation()
		{
		}

        /// <summary>
        /// [OpenAPI_SDK_Member]
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public JobLogInformation Clone()
		{
            JobLogInformation work = new JobLogInformation();

            // LogVersion is copied through its own Clone, so the copy does not share it, and a
            // null LogVersion stays null.
            if (this.m_LogVersion != null) { work.LogVersion = this.m_LogVersion.Clone(); }
            
            return work;
		}

		/// <summary>
		/// [OpenAPI_SDK_Member]
		/// Equals
		/// </summary>
		/// <param name="obj">比較対象</param>
        public bool Equals(JobLogInformation obj)
		{
			// A null argument gives false. Otherwise two null LogVersion values match, one null
			// does not, and two present values follow LogVersion.Equals.
			if (obj != null)
			{
                if (m_LogVersion == null && obj.LogVersion != null || m_LogVersion != null && obj.LogVersion == null) { return false; }
                if (m_LogVersion != null && obj.LogVersion != null && !obj.LogVersion.Equals(m_LogVersion)) { return false; }

                return true;
            }
            return false;
        }

        /// <summary>
        /// LogVersion
        /// </summary>
        public Common.LogVersionNS.LogVersion LogVersion
        {
            get { return m_LogVersion; }
            set { m_LogVersion = value; }
        }
	}
}
