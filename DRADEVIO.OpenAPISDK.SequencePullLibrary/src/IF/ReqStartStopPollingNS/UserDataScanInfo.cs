/*
 * Carries two URLs for the user-data scan feature as plain strings: the scan screen, and the
 * screen shown after a successful login. Clone copies both references into a new instance. Equals
 * compares them in that order, treating null as equal only to null and otherwise using ordinal,
 * case-sensitive comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS{
	/// <summary>
    /// 認証情報付きスキャン機能に関する情報
    /// </summary>
	public class UserDataScanInfo {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public UserDataScanInfo() {
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public UserDataScanInfo Clone() {
			// Strings are immutable, so copying references gives a clone that later assignments to
			// the original do not affect.
			UserDataScanInfo newClass = new UserDataScanInfo();
			newClass.TransitionUserDataScanUrl = this.m_TransitionUserDataScanUrl;
			newClass.TransitionUserDataLoginSuccessUrl = this.m_TransitionUserDataLoginSuccessUrl;
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(UserDataScanInfo obj) {
			if (obj != null) {
				if ((this.m_TransitionUserDataScanUrl == null && obj.TransitionUserDataScanUrl != null) ||
				    (this.m_TransitionUserDataScanUrl != null && obj.TransitionUserDataScanUrl == null)) {
				    return false;
				}
				if (this.m_TransitionUserDataScanUrl != null && obj.TransitionUserDataScanUrl != null) {
					// URLs are compared as raw text with no normalization, so two forms of the
					// same address that differ only in letter case or a trailing slash are
					// unequal.
					if (!obj.TransitionUserDataScanUrl.Equals(this.m_TransitionUserDataScanUrl)) {
						return false;
				    }
				}
				if ((this.m_TransitionUserDataLoginSuccessUrl == null && obj.TransitionUserDataLoginSuccessUrl != null) ||
				    (this.m_TransitionUserDataLoginSuccessUrl != null && obj.TransitionUserDataLoginSuccessUrl == null)) {
				    return false;
				}
				if (this.m_TransitionUserDataLoginSuccessUrl != null && obj.TransitionUserDataLoginSuccessUrl != null) {
					if (!obj.TransitionUserDataLoginSuccessUrl.Equals(this.m_TransitionUserDataLoginSuccessUrl)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// No URL format check runs on assignment; any string, including null, is accepted.
		/// </summary>
		private string m_TransitionUserDataScanUrl;
        /// <summary>
        /// 認証情報付きスキャン実行画面のURL
        /// </summary>
        public string TransitionUserDataScanUrl {
            get {
            return this.m_TransitionUserDataScanUrl;
            }
			set {
			this.m_TransitionUserDataScanUrl = value;
			}
		}
		private string m_TransitionUserDataLoginSuccessUrl;
        /// <summary>
        /// 認証情報付きスキャン実行画面認証成功時のURL
        /// </summary>
        public string TransitionUserDataLoginSuccessUrl {
            get {
            return this.m_TransitionUserDataLoginSuccessUrl;
            }
			set {
			this.m_TransitionUserDataLoginSuccessUrl = value;
			}
		}
	}
}
