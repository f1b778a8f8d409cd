/*
 * Describes an authentication device through five string fields: installed status, product,
 * manufacturer, serial number and firmware version. Clone returns a new instance holding the same
 * string references, which is enough because strings are immutable. Equals walks the five fields
 * in declaration order and stops at the first difference, treating null as equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS{
	/// <summary>
    /// 認証デバイス
    /// </summary>
	public class AuthenticationDevice {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public AuthenticationDevice() {
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public AuthenticationDevice Clone() {
			// The constructor sets nothing, so every field of the new instance starts null until
			// it is copied below.
			AuthenticationDevice newClass = new AuthenticationDevice();
			newClass.Installed = this.m_Installed;
			newClass.Product = this.m_Product;
			newClass.Manufacturer = this.m_Manufacturer;
			newClass.SerialNum = this.m_SerialNum;
			newClass.FwVersion = this.m_FwVersion;
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(AuthenticationDevice obj) {
			// A null argument returns false. There is no reference-equality shortcut, so comparing
			// an instance with itself still checks every field, and that check succeeds.
			if (obj != null) {
				if ((this.m_Installed == null && obj.Installed != null) ||
				    (this.m_Installed != null && obj.Installed == null)) {
				    return false;
				}
				if (this.m_Installed != null && obj.Installed != null) {
					// string.Equals here is ordinal and case-sensitive, so values must match
					// exactly; for example "1" is not equal to " 1".
					if (!obj.Installed.Equals(this.m_Installed)) {
						return false;
				    }
				}
				if ((this.m_Product == null && obj.Product != null) ||
				    (this.m_Product != null && obj.Product == null)) {
				    return false;
				}
				if (this.m_Product != null && obj.Product != null) {
					if (!obj.Product.Equals(this.m_Product)) {
						return false;
				    }
				}
				if ((this.m_Manufacturer == null && obj.Manufacturer != null) ||
				    (this.m_Manufacturer != null && obj.Manufacturer == null)) {
				    return false;
				}
				if (this.m_Manufacturer != null && obj.Manufacturer != null) {
					if (!obj.Manufacturer.Equals(this.m_Manufacturer)) {
						return false;
				    }
				}
				if ((this.m_SerialNum == null && obj.SerialNum != null) ||
				    (this.m_SerialNum != null && obj.SerialNum == null)) {
				    return false;
				}
				if (this.m_SerialNum != null && obj.SerialNum != null) {
					if (!obj.SerialNum.Equals(this.m_SerialNum)) {
						return false;
				    }
				}
				if ((this.m_FwVersion == null && obj.FwVersion != null) ||
				    (this.m_FwVersion != null && obj.FwVersion == null)) {
				    return false;
				}
				if (this.m_FwVersion != null && obj.FwVersion != null) {
					if (!obj.FwVersion.Equals(this.m_FwVersion)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// All fields are free-form strings, and this class checks no value range.
		/// </summary>
		private string m_Installed;
        /// <summary>
        /// Installedステータス
        /// </summary>
        public string Installed {
            get {
            return this.m_Installed;
            }
			set {
			// Setters accept null, and both Equals and Clone handle it.
			this.m_Installed = value;
			}
		}
		private string m_Product;
        /// <summary>
        /// 型番
        /// </summary>
        public string Product {
            get {
            return this.m_Product;
            }
			set {
			this.m_Product = value;
			}
		}
		private string m_Manufacturer;
        /// <summary>
        /// メーカー名
        /// </summary>
        public string Manufacturer {
            get {
            return this.m_Manufacturer;
            }
			set {
			this.m_Manufacturer = value;
			}
		}
		private string m_SerialNum;
        /// <summary>
        /// シリアル番号
        /// </summary>
        public string SerialNum {
            get {
            return this.m_SerialNum;
            }
			set {
			this.m_SerialNum = value;
			}
		}
		private string m_FwVersion;
        /// <summary>
        /// ファームバージョン
        /// </summary>
        public string FwVersion {
            get {
            return this.m_FwVersion;
            }
			set {
			this.m_FwVersion = value;
			}
		}
	}
}
