/*
 * Holds a single session ID string, with a Clone that copies it and an Equals that treats two null
 * IDs as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetApplicationConfigurationNS {
	/// <summary>
	/// セッション情報を保持します。
	/// </summary>
	public class Session
	{
        // 要素情報
        private string m_ID;

		/// <summary>
		/// 初期化
		/// </summary>
		public Session ()
		{
		}
							
        /// <summary>
        /// Clone
        /// </summary>
        public Session Clone()
		{
			// Copying the string reference is enough, because strings are immutable.
			Session rtn_value = new Session();
	        rtn_value.ID = this.m_ID;
			return rtn_value;
        }
        /// <summary>
        /// Equals(null許容)
        /// </summary>
        public bool Equals(Session obj)
        {
            // A null argument gives false. Otherwise the IDs must both be null or must match.
            if (obj != null)
            {
                // IDをチェック
                if (this.m_ID == null && obj.ID != null ||
                this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive, so IDs that differ only in letter
                // case are unequal.
                if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

		/// <summary>
        /// セッションIDを取得または設定します。
		/// </summary>
		public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
	}
}
