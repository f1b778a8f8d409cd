/*
 * Carries the values used to register an application: a name, an ID, node and entry values, a
 * sequence number, and a nested FunctionVersion. Every member except FunctionVersion is a plain
 * string. Clone builds a new instance, copying the string references and cloning FunctionVersion
 * when it is present. Equals compares the six members in a fixed order and returns false at the
 * first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ApplicationRegistrationNS{
	/// <summary>
    /// アプリケーション登録用の情報
    /// </summary>
	public class ApplicationRegistration {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public ApplicationRegistration() {
				// FunctionVersion starts null. Clone and Equals treat null as its own state rather
				// than creating a default instance.
				m_FunctionVersion = null;
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public ApplicationRegistration Clone() {
			ApplicationRegistration newClass = new ApplicationRegistration();
			// String members are shared by reference, which is enough because strings are
			// immutable; only FunctionVersion needs its own Clone.
			newClass.Name = this.m_Name;
			newClass.ID = this.m_ID;
			newClass.Node = this.m_Node;
			newClass.Entry = this.m_Entry;
			newClass.No = this.m_No;
				if (this.m_FunctionVersion != null) {
			// When the source has no FunctionVersion, the clone keeps the constructor's null, so
			// Equals between the two still returns true.
			newClass.FunctionVersion = m_FunctionVersion.Clone();
				}
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(ApplicationRegistration obj) {
			// Each member must be null on both sides or equal on both, and a null argument yields
			// false. Strings are compared with string.Equals, which is ordinal and case-sensitive,
			// so "APP" and "app" differ.
			if (obj != null) {
				if ((this.m_Name == null && obj.Name != null) ||
				    (this.m_Name != null && obj.Name == null)) {
				    return false;
				}
				if (this.m_Name != null && obj.Name != null) {
					if (!obj.Name.Equals(this.m_Name)) {
						return false;
				    }
				}
				if ((this.m_ID == null && obj.ID != null) ||
				    (this.m_ID != null && obj.ID == null)) {
				    return false;
				}
				if (this.m_ID != null && obj.ID != null) {
					if (!obj.ID.Equals(this.m_ID)) {
						return false;
				    }
				}
				if ((this.m_Node == null && obj.Node != null) ||
				    (this.m_Node != null && obj.Node == null)) {
				    return false;
				}
				if (this.m_Node != null && obj.Node != null) {
					if (!obj.Node.Equals(this.m_Node)) {
						return false;
				    }
				}
				if ((this.m_Entry == null && obj.Entry != null) ||
				    (this.m_Entry != null && obj.Entry == null)) {
				    return false;
				}
				if (this.m_Entry != null && obj.Entry != null) {
					if (!obj.Entry.Equals(this.m_Entry)) {
						return false;
				    }
				}
				if ((this.m_No == null && obj.No != null) ||
				    (this.m_No != null && obj.No == null)) {
				    return false;
				}
				if (this.m_No != null && obj.No != null) {
					if (!obj.No.Equals(this.m_No)) {
						return false;
				    }
				}
				if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
				    (this.m_FunctionVersion != null && obj.FunctionVersion == null)) {
				    return false;
				}
				if (this.m_FunctionVersion != null && obj.FunctionVersion != null) {
					// The nested comparison is delegated to FunctionVersion.Equals, called on the
					// argument's instance with this object's instance as the parameter.
					if (!obj.FunctionVersion.Equals(this.m_FunctionVersion)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		private string m_Name;
        /// <summary>
        ///アプリケーション登録名（大文字以外不許可)
        /// </summary>
        public string Name {
            get {
            return this.m_Name;
            }
			set {
			// The value is stored as given; no case or format check runs in this setter.
			this.m_Name = value;
			}
		}
		private string m_ID;
        /// <summary>
        ///アプリケーション登録のバージョン
        /// </summary>
        public string ID {
            get {
            return this.m_ID;
            }
			set {
			this.m_ID = value;
			}
		}
		private string m_Node;
        /// <summary>
        ///アプリケーション登録時のNodeのバージョン
        /// </summary>
        public string Node {
            get {
            return this.m_Node;
            }
			set {
			this.m_Node = value;
			}
		}
		private string m_Entry;
        /// <summary>
        ///アプリケーション登録時のEntryのバージョン
        /// </summary>
        public string Entry {
            get {
            return this.m_Entry;
            }
			set {
			this.m_Entry = value;
			}
		}
		private string m_No;
        /// <summary>
        ///アプリケーション登録分の追番
        /// </summary>
        public string No {
            get {
            return this.m_No;
            }
			set {
			this.m_No = value;
			}
		}
		private FunctionVersion m_FunctionVersion;
        /// <summary>
        ///AppにSDKのバージョンを伝えるために利用する変数です。
        /// </summary>
        public FunctionVersion FunctionVersion {
            get {
            return this.m_FunctionVersion;
            }
			set {
			// The assigned object is stored by reference, so later changes to it are visible
			// through this instance; Clone gives an independent copy.
			this.m_FunctionVersion = value;
			}
		}
	}
}
