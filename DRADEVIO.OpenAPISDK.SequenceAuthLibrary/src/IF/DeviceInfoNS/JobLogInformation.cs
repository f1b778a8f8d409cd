/*
 * Wraps one nested log-version object, copying it through that object's own Clone and comparing it
 * through that object's own Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// 課金ログ情報の提供情報
    /// </summary>
    public class JobLogInformation
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobLogInformation()
        {
            // Clone relies on this null start: when the source has no log version, the copy's
            // LogVersion stays null.
            m_LogVersion = null;

        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public JobLogInformation Clone()
        {
	        JobLogInformation obj = new JobLogInformation();

	        // Skipping Clone for a null log version avoids a NullReferenceException on the call.
	        if(m_LogVersion != null){
		        obj.LogVersion = m_LogVersion.Clone();
	        }

	        return obj;
        }

		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">JobLogInformationクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(JobLogInformation obj)
		{
			// A null argument returns false. Two instances with null log versions are equal, and
			// one null against one set is unequal before any nested comparison runs.
			if(obj != null){
				// LogVersion
				if((m_LogVersion == null && obj.LogVersion != null)
					|| (m_LogVersion != null && obj.LogVersion == null)){
					return false;
				}
				if(m_LogVersion != null && obj.LogVersion != null && !obj.LogVersion.Equals(m_LogVersion)){
					return false;
				}

	            return true;
	        }
	        return false;
		}

        /// <summary>
        /// 課金ログ情報バージョン
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LogVersionNS.LogVersion LogVersion
        {
	        get {
		        return m_LogVersion;
	        }
	        set {
		        m_LogVersion = value;
	        }
        }

        #region メンバー変数

        /// <summary>
        /// 課金ログ情報バージョン
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LogVersionNS.LogVersion m_LogVersion;

        #endregion
    }
}
