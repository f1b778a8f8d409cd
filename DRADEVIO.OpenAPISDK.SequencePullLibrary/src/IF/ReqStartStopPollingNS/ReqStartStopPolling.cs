/*
 * Represents the polling start/stop request. It holds a Session, application registration data, a
 * string that switches the user-data scan feature, and the URLs for that feature in
 * UserDataScanInfo. It derives from DataModelsBase and forwards XML serialization to the base,
 * casting deserialized objects back to this type. Clone copies the setting string by reference and
 * clones each of the three nested objects when present. Equals checks the four members in
 * declaration order and stops at the first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS{
	/// <summary>
    /// Pollingの開始を通知する
    /// </summary>
	public class ReqStartStopPolling : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public ReqStartStopPolling() {
				// All three nested objects start null; Clone and Equals keep null distinct from a
				// default instance.
				m_Session = null;
				m_ApplicationRegistration = null;
				m_UserDataScanInfo = null;
		}
		/// <summary>
        /// シリアライズを行う関数
        /// </summary>
        /// <returns>XML文字列</returns>
		public string XmlSerialize() {
			return base.XmlSerialize();
		}
		/// <summary>
        /// デシリアライズを行う静的関数
        /// </summary>
        /// <param name="s">XMLで表された文字列</param>
        /// <returns>このクラスのオブジェクト</returns>
		public  ReqStartStopPolling XmlDeserialize(string  s) {
			// The base result is cast to this type, so an object of another type throws
			// InvalidCastException.
			return (ReqStartStopPolling)base.XmlDeserialize(s);
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public ReqStartStopPolling Clone() {
			ReqStartStopPolling newClass = new ReqStartStopPolling();
				if (this.m_Session != null) {
			// Session is copied through its own Clone, so the copy does not share the session
			// object.
			newClass.Session = m_Session.Clone();
				}
				if (this.m_ApplicationRegistration != null) {
			newClass.ApplicationRegistration = m_ApplicationRegistration.Clone();
				}
			// The scan setting is free text, so any value is accepted and copied as it is.
			newClass.StartStopUserDataScanSetting = this.m_StartStopUserDataScanSetting;
				if (this.m_UserDataScanInfo != null) {
			newClass.UserDataScanInfo = m_UserDataScanInfo.Clone();
				}
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(ReqStartStopPolling obj) {
			// Reference null check through Object; a null argument yields false.
			if ((Object)obj != null) {
				if ((this.m_Session == null && obj.Session != null) ||
				    (this.m_Session != null && obj.Session == null)) {
				    return false;
				}
				if (this.m_Session != null && obj.Session != null) {
					if (!obj.Session.Equals(this.m_Session)) {
						return false;
				    }
				}
				if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
				    (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) {
				    return false;
				}
				if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null) {
					if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) {
						return false;
				    }
				}
				if ((this.m_StartStopUserDataScanSetting == null && obj.StartStopUserDataScanSetting != null) ||
				    (this.m_StartStopUserDataScanSetting != null && obj.StartStopUserDataScanSetting == null)) {
				    return false;
				}
				if (this.m_StartStopUserDataScanSetting != null && obj.StartStopUserDataScanSetting != null) {
					// The comparison is ordinal, so "2" and " 2" differ.
					if (!obj.StartStopUserDataScanSetting.Equals(this.m_StartStopUserDataScanSetting)) {
						return false;
				    }
				}
				if ((this.m_UserDataScanInfo == null && obj.UserDataScanInfo != null) ||
				    (this.m_UserDataScanInfo != null && obj.UserDataScanInfo == null)) {
				    return false;
				}
				if (this.m_UserDataScanInfo != null && obj.UserDataScanInfo != null) {
					if (!obj.UserDataScanInfo.Equals(this.m_UserDataScanInfo)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		private Session m_Session;
        /// <summary>
        /// Session
        /// </summary>
        public Session Session {
            get {
            return this.m_Session;
            }
			set {
			this.m_Session = value;
			}
		}
		private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// アプリケーション登録用の情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration {
            get {
            return this.m_ApplicationRegistration;
            }
			set {
			// Setters store the given object by reference; Clone is what produces an independent
			// copy.
			this.m_ApplicationRegistration = value;
			}
		}
		private string m_StartStopUserDataScanSetting;
        /// <summary>
        /// 認証情報付きスキャン機能のオンオフ情報を設定できる。
        /// 設定値は以下のいずれか。
        /// 1：Off
        /// 2：On
        /// </summary>
        public string StartStopUserDataScanSetting {
            get {
            return this.m_StartStopUserDataScanSetting;
            }
			set {
			this.m_StartStopUserDataScanSetting = value;
			}
		}
		private UserDataScanInfo m_UserDataScanInfo;
        /// <summary>
        /// 認証情報付きスキャン機能に関する情報
        /// </summary>
        public UserDataScanInfo UserDataScanInfo {
            get {
            return this.m_UserDataScanInfo;
            }
			set {
			this.m_UserDataScanInfo = value;
			}
		}
	}
}
