/*
 * Groups authentication settings: the authentication and track-management settings, a nested list
 * of authentication servers, and four public-user state strings (renewal flag, public setting, box
 * admin and public info). Six members are strings and one is an
 * AuthenticationServerInformationList, which is the only member that needs its own Clone and
 * Equals. Clone copies the strings by reference and clones the server list when present, so adding
 * or removing servers on the copy leaves the original unchanged. Equals checks the seven members
 * in declaration order and returns false at the first mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS{
	/// <summary>
    /// 認証情報
    /// </summary>
	public class AuthenticationInformation {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public AuthenticationInformation() {
				// The server list starts null rather than empty. Clone keeps that null, and Equals
				// treats a null list and an empty list as different.
				m_AuthenticationServerInformationList = null;
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public AuthenticationInformation Clone() {
			AuthenticationInformation newClass = new AuthenticationInformation();
			// Strings are copied by reference, which is enough because they cannot change.
			newClass.AuthSetting = this.m_AuthSetting;
			newClass.TrackSetting = this.m_TrackSetting;
				if (this.m_AuthenticationServerInformationList != null) {
			// The list's Clone creates a new array and clones each non-null server entry.
			newClass.AuthenticationServerInformationList = m_AuthenticationServerInformationList.Clone();
				}
			newClass.RenewalFlug = this.m_RenewalFlug;
			newClass.PublicSetting = this.m_PublicSetting;
			newClass.BoxAdmin = this.m_BoxAdmin;
			newClass.PublicInfo = this.m_PublicInfo;
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(AuthenticationInformation obj) {
			// A null argument returns false. Each string member must be null on both sides or
			// equal under ordinal, case-sensitive comparison.
			if (obj != null) {
				if ((this.m_AuthSetting == null && obj.AuthSetting != null) ||
				    (this.m_AuthSetting != null && obj.AuthSetting == null)) {
				    return false;
				}
				if (this.m_AuthSetting != null && obj.AuthSetting != null) {
					if (!obj.AuthSetting.Equals(this.m_AuthSetting)) {
						return false;
				    }
				}
				if ((this.m_TrackSetting == null && obj.TrackSetting != null) ||
				    (this.m_TrackSetting != null && obj.TrackSetting == null)) {
				    return false;
				}
				if (this.m_TrackSetting != null && obj.TrackSetting != null) {
					if (!obj.TrackSetting.Equals(this.m_TrackSetting)) {
						return false;
				    }
				}
				if ((this.m_AuthenticationServerInformationList == null && obj.AuthenticationServerInformationList != null) ||
				    (this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList == null)) {
				    return false;
				}
				if (this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList != null) {
					// Delegates to the list's Equals, which requires the same length and equal
					// entries at the same positions. The same servers in a different order are
					// therefore not equal.
					if (!obj.AuthenticationServerInformationList.Equals(this.m_AuthenticationServerInformationList)) {
						return false;
				    }
				}
				if ((this.m_RenewalFlug == null && obj.RenewalFlug != null) ||
				    (this.m_RenewalFlug != null && obj.RenewalFlug == null)) {
				    return false;
				}
				if (this.m_RenewalFlug != null && obj.RenewalFlug != null) {
					if (!obj.RenewalFlug.Equals(this.m_RenewalFlug)) {
						return false;
				    }
				}
				if ((this.m_PublicSetting == null && obj.PublicSetting != null) ||
				    (this.m_PublicSetting != null && obj.PublicSetting == null)) {
				    return false;
				}
				if (this.m_PublicSetting != null && obj.PublicSetting != null) {
					if (!obj.PublicSetting.Equals(this.m_PublicSetting)) {
						return false;
				    }
				}
				if ((this.m_BoxAdmin == null && obj.BoxAdmin != null) ||
				    (this.m_BoxAdmin != null && obj.BoxAdmin == null)) {
				    return false;
				}
				if (this.m_BoxAdmin != null && obj.BoxAdmin != null) {
					if (!obj.BoxAdmin.Equals(this.m_BoxAdmin)) {
						return false;
				    }
				}
				if ((this.m_PublicInfo == null && obj.PublicInfo != null) ||
				    (this.m_PublicInfo != null && obj.PublicInfo == null)) {
				    return false;
				}
				if (this.m_PublicInfo != null && obj.PublicInfo != null) {
					if (!obj.PublicInfo.Equals(this.m_PublicInfo)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		private string m_AuthSetting;
        /// <summary>
        /// 認証機能設定
        /// </summary>
        public string AuthSetting {
            get {
            return this.m_AuthSetting;
            }
			set {
			this.m_AuthSetting = value;
			}
		}
		private string m_TrackSetting;
        /// <summary>
        /// トラック管理対象設定
        /// </summary>
        public string TrackSetting {
            get {
            return this.m_TrackSetting;
            }
			set {
			this.m_TrackSetting = value;
			}
		}
		/// <summary>
		/// Held by reference: the getter returns the live list, so calling Add or RemoveAt on it
		/// changes this object directly.
		/// </summary>
		private AuthenticationServerInformationList m_AuthenticationServerInformationList;
        /// <summary>
        /// 認証サーバ情報一覧
        /// </summary>
        public AuthenticationServerInformationList AuthenticationServerInformationList {
            get {
            return this.m_AuthenticationServerInformationList;
            }
			set {
			this.m_AuthenticationServerInformationList = value;
			}
		}
		/// <summary>
		/// A string flag; this class does not check its allowed values.
		/// </summary>
		private string m_RenewalFlug;
        /// <summary>
        /// パブリックユーザー情報反映状態
        /// </summary>
        public string RenewalFlug {
            get {
            return this.m_RenewalFlug;
            }
			set {
			this.m_RenewalFlug = value;
			}
		}
		private string m_PublicSetting;
        /// <summary>
        /// パブリックユーザー有効無効
        /// </summary>
        public string PublicSetting {
            get {
            return this.m_PublicSetting;
            }
			set {
			this.m_PublicSetting = value;
			}
		}
		private string m_BoxAdmin;
        /// <summary>
        /// ボックスユーザー
        /// </summary>
        public string BoxAdmin {
            get {
            return this.m_BoxAdmin;
            }
			set {
			this.m_BoxAdmin = value;
			}
		}
		private string m_PublicInfo;
        /// <summary>
        /// 認証情報
        /// </summary>
        public string PublicInfo {
            get {
            return this.m_PublicInfo;
            }
			set {
			this.m_PublicInfo = value;
			}
		}
	}
}
