/*
 * Defines the common library settings document, whose only content is an optional LogInfo holding
 * the log output type, output folder and maximum size. CommonLibrarySetting derives from
 * DataModelsBase and forwards XmlSerialize and XmlDeserialize to the base implementation, casting
 * the deserialized object back to this type. Clone and Equals descend into LogInfo, which compares
 * its two int fields by value and its folder string with a null check.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS{
	/// <summary>
    /// 共通ライブラリの設定
    /// </summary>
	public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public CommonLibrarySetting() {
				// LogInfo stays null until assigned, so a new settings object has no log section.
				m_LogInfo = null;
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
		public  CommonLibrarySetting XmlDeserialize(string  s) {
			// The base result is cast to CommonLibrarySetting, so if the base returns an object of
			// another type, an InvalidCastException is thrown.
			return (CommonLibrarySetting)base.XmlDeserialize(s);
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public CommonLibrarySetting Clone() {
			CommonLibrarySetting newClass = new CommonLibrarySetting();
				if (this.m_LogInfo != null) {
			newClass.LogInfo = m_LogInfo.Clone();
				}
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(CommonLibrarySetting obj) {
			// Casting to Object makes this a plain reference null check, whatever == operator a
			// base type may declare.
			if ((Object)obj != null) {
				if ((this.m_LogInfo == null && obj.LogInfo != null) ||
				    (this.m_LogInfo != null && obj.LogInfo == null)) {
				    return false;
				}
				if (this.m_LogInfo != null && obj.LogInfo != null) {
					if (!obj.LogInfo.Equals(this.m_LogInfo)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		private LogInfo m_LogInfo;
        /// <summary>
        /// ログ情報が設定される
        /// </summary>
        public LogInfo LogInfo {
            get {
            return this.m_LogInfo;
            }
			set {
			this.m_LogInfo = value;
			}
		}
	}
	/// <summary>
    /// ログに関する定義
    /// </summary>
	public class LogInfo {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public LogInfo() {
			// MaxSize defaults to 10, OutputType to 0 and OutputFolder to null, so two new LogInfo
			// objects compare equal.
			this.m_MaxSize = 10;
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public LogInfo Clone() {
			LogInfo newClass = new LogInfo();
			newClass.OutputType = this.m_OutputType;
			newClass.OutputFolder = this.m_OutputFolder;
			newClass.MaxSize = this.m_MaxSize;
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(LogInfo obj) {
			if (obj != null) {
				// OutputType and MaxSize are ints compared directly. Only OutputFolder needs the
				// null-matching rule, so null compared with "logs" is unequal.
				if (obj.OutputType != this.m_OutputType) {
				    return false;
				}
				if ((this.m_OutputFolder == null && obj.OutputFolder != null) ||
				    (this.m_OutputFolder != null && obj.OutputFolder == null)) {
				    return false;
				}
				if (this.m_OutputFolder != null && obj.OutputFolder != null) {
					if (!obj.OutputFolder.Equals(this.m_OutputFolder)) {
						return false;
				    }
				}
				if (obj.MaxSize != this.m_MaxSize) {
				    return false;
				}
				return true;
			} else {
				return false;
			}
		}
		private int m_OutputType;
        /// <summary>
        /// ログの出力種別
        /// </summary>
        public int OutputType {
            get {
            return this.m_OutputType;
            }
			set {
			this.m_OutputType = value;
			}
		}
		private string m_OutputFolder;
        /// <summary>
        /// ログの保存場所
        /// </summary>
        public string OutputFolder {
            get {
            return this.m_OutputFolder;
            }
			set {
			this.m_OutputFolder = value;
			}
		}
		private int m_MaxSize;
        /// <summary>
        /// ログの最大サイズ
        /// </summary>
        public int MaxSize {
            get {
            return this.m_MaxSize;
            }
			set {
			this.m_MaxSize = value;
			}
		}
	}
}
