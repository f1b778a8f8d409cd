/*
 * Represents a response to a polling start/stop request, holding a FunctionVersion and a Result.
 * It derives from DataModelsBase and forwards XML serialization to the base, casting the
 * deserialized object back to this type. Clone clones each nested object when present. Equals
 * compares FunctionVersion before Result and returns false if either member is null on one side
 * and not on the other.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartStopPollingNS{
	/// <summary>
    ///応答情報
    /// </summary>
	public class AppResExtStartStopPolling : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public AppResExtStartStopPolling() {
				// Both members start null, so a new response clones to one with nulls and compares
				// equal to another new response.
				m_FunctionVersion = null;
				m_Result = null;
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
		public  AppResExtStartStopPolling XmlDeserialize(string  s) {
			// The base result is cast to this type, so an object of another type throws
			// InvalidCastException.
			return (AppResExtStartStopPolling)base.XmlDeserialize(s);
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public AppResExtStartStopPolling Clone() {
			AppResExtStartStopPolling newClass = new AppResExtStartStopPolling();
				if (this.m_FunctionVersion != null) {
			newClass.FunctionVersion = m_FunctionVersion.Clone();
				}
				if (this.m_Result != null) {
			newClass.Result = m_Result.Clone();
				}
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(AppResExtStartStopPolling obj) {
			// Reference null check through Object; the nested comparisons call the argument's
			// Equals with this object's member as the parameter.
			if ((Object)obj != null) {
				if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
				    (this.m_FunctionVersion != null && obj.FunctionVersion == null)) {
				    return false;
				}
				if (this.m_FunctionVersion != null && obj.FunctionVersion != null) {
					if (!obj.FunctionVersion.Equals(this.m_FunctionVersion)) {
						return false;
				    }
				}
				if ((this.m_Result == null && obj.Result != null) ||
				    (this.m_Result != null && obj.Result == null)) {
				    return false;
				}
				if (this.m_Result != null && obj.Result != null) {
					if (!obj.Result.Equals(this.m_Result)) {
						return false;
				    }
				}
				return true;
			} else {
				return false;
			}
		}
		private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Pollingを実行するスクリプトのバージョン
        /// </summary>
        public FunctionVersion FunctionVersion {
            get {
            return this.m_FunctionVersion;
            }
			set {
			this.m_FunctionVersion = value;
			}
		}
		/// <summary>
		/// Held by reference; the getter returns the live object, so changes made through it affect
		/// this response.
		/// </summary>
		private Result m_Result;
        /// <summary>
        /// 結果
        /// </summary>
        public Result Result {
            get {
            return this.m_Result;
            }
			set {
			this.m_Result = value;
			}
		}
	}
}
