/*
 * Holds one authentication server entry as a pair of strings, an index and a server name. Clone
 * copies both references into a new instance. Equals compares the index first and then the name,
 * treating null as equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS{
	/// <summary>
    /// 認証サーバ情報一覧
    /// </summary>
	public class AuthenticationServerInformation {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public AuthenticationServerInformation() {
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public AuthenticationServerInformation Clone() {
			// The list class calls this Clone for each entry whenever entries are added or
			// removed, which is what keeps stored entries separate from the caller's objects.
			AuthenticationServerInformation newClass = new AuthenticationServerInformation();
			newClass.Index = this.m_Index;
			newClass.ServerName = this.m_ServerName;
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(AuthenticationServerInformation obj) {
			if (obj != null) {
				if ((this.m_Index == null && obj.Index != null) ||
				    (this.m_Index != null && obj.Index == null)) {
				    return false;
				}
				if (this.m_Index != null && obj.Index != null) {
					if (!obj.Index.Equals(this.m_Index)) {
						return false;
				    }
				}
				if ((this.m_ServerName == null && obj.ServerName != null) ||
				    (this.m_ServerName != null && obj.ServerName == null)) {
				    return false;
				}
				if (this.m_ServerName != null && obj.ServerName != null) {
					if (!obj.ServerName.Equals(this.m_ServerName)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// The index is stored as text, so Equals compares it as a string: "1" and "01" are
		/// different.
		/// </summary>
		private string m_Index;
        /// <summary>
        /// インデックス番号
        /// </summary>
        public string Index {
            get {
            return this.m_Index;
            }
			set {
			this.m_Index = value;
			}
		}
		private string m_ServerName;
        /// <summary>
        /// サーバ名
        /// </summary>
        public string ServerName {
            get {
            return this.m_ServerName;
            }
			set {
			this.m_ServerName = value;
			}
		}
	}
}
