/*
 * Holds an ordered, resizable array of free-form string parameters, which the XML serializer
 * writes as repeated AnyParameter elements. Add and RemoveAt never change the array in place. Each
 * builds a new array that is one longer or one shorter and swaps it into the single backing field,
 * so an array reference obtained earlier from AnyParameter keeps its old contents. Clone copies
 * the array, Equals compares it element by element, and ArraySize reports its length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AnyParameterListNS{
	/// <summary>
    /// 任意のパラメーターを複数保持できるクラス
    /// </summary>
	public  class AnyParameterList {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public AnyParameterList() {
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public AnyParameterList Clone() {
			AnyParameterList newClass = new AnyParameterList();
				// A null array stays null in the clone rather than becoming empty, so Equals
				// between the original and the clone still returns true.
				if (this.m_AnyParameter != null) {
			newClass.AnyParameter = new string[this.m_AnyParameter.Length];
				for (int cnt = 0; cnt < this.m_AnyParameter.Length; cnt++) {
					// Strings are immutable, so copying the references is enough to give an
					// independent copy.
					newClass.AnyParameter[cnt] = this.m_AnyParameter[cnt];
				}
				}
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(AnyParameterList obj) {
			if (obj != null) {
				if (obj != null) {
					// A null array and an empty array are not equal. Otherwise the lengths must
					// match, and each position must be null on both sides or equal under ordinal,
					// case-sensitive string comparison.
					if ((this.m_AnyParameter == null && obj.AnyParameter != null) ||
					    (this.m_AnyParameter != null && obj.AnyParameter == null)) {
					    return false;
					}
					if (this.m_AnyParameter != null && obj.AnyParameter != null) {
						if (this.m_AnyParameter.Length != obj.AnyParameter.Length) {
						    return false;
						}
						for (int cnt = 0; cnt < this.m_AnyParameter.Length; cnt++) {
							if ((this.m_AnyParameter[cnt] == null && obj.AnyParameter[cnt] != null) ||
					    		(this.m_AnyParameter[cnt] != null && obj.AnyParameter[cnt] == null)) {
					    		return false;
							}
							if (this.m_AnyParameter[cnt] != null && obj.AnyParameter[cnt] != null) {
								if (!obj.AnyParameter[cnt].Equals(this.m_AnyParameter[cnt])) {
									return false;
							    }
							}
						}
					}
				} else {
					return false;
				}
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
        ///任意のパラメータを追加する
        /// </summary>
        /// <param name="target">任意のパラメータ</param>
        /// <returns>追加した位置のインデックス</returns>
		public int Add(string  target) {
			// Adding to a null list first makes it empty, so the first Add returns index 0.
			if (this.m_AnyParameter == null) {
			    this.m_AnyParameter = new string [0];
			}
			string [] t = new string [this.m_AnyParameter.Length+1];
			for (int cnt = 0; cnt < this.m_AnyParameter.Length; cnt++) {
				if (this.m_AnyParameter[cnt] != null) {
					t[cnt] = this.m_AnyParameter[cnt];
				}
			}
			// Example: with ["a","b"], a new array of length 3 receives "c" at index 2, and 2 is
			// returned.
			t[this.m_AnyParameter.Length] = target;
			this.m_AnyParameter  = t;
			return this.m_AnyParameter.Length - 1;
		}
		/// <summary>
        ///任意のパラメータを削除する
        /// </summary>
        /// <param name="target">インデックス</param>
		public void RemoveAt(int target) {
			if (this.m_AnyParameter == null) {
			    return;
			}
			// Negative or out-of-range indexes are ignored without an exception.
			if (target < 0 || target >= this.m_AnyParameter.Length) {
			    return;
			}
			int count = 0;
			string [] t = new string [this.m_AnyParameter.Length-1];
			for (int cnt = 0; cnt < this.m_AnyParameter.Length; cnt++) {
				if (target != cnt) {
					if (this.m_AnyParameter[cnt] != null) {
						if (count < t.Length) {
							t[count] = this.m_AnyParameter[cnt];
						}
					}
					// count advances even for null entries, so nulls keep their slot: removing
					// index 0 from ["a", null, "c"] yields [null, "c"].
					count++;
			    }
			}
			this.m_AnyParameter = t;
		}
        /// <summary>
        /// シリアライザに引き渡す用のプロパティ
        /// </summary>
		public string ArraySize {
			// Returns "0" for a null array and otherwise the length as text, for example "3".
			get {
				if(this.m_AnyParameter == null){
					return "0";
				}
				return this.m_AnyParameter.Length.ToString();
			}
			// Assignments are discarded, so a deserialized ArraySize value never changes the
			// array.
			set{}
		}
		/// <summary>
		/// Backing array shared by AnyParameter, Add, RemoveAt, Clone and Equals; null means
		/// nothing has been added yet.
		/// </summary>
		private string [] m_AnyParameter;
        /// <summary>
        ///任意のパラメータ（App向けに作成する範囲である）
        /// </summary>
		[System.Xml.Serialization.XmlElementAttribute("AnyParameter")]
        public string [] AnyParameter {
            get {
            return this.m_AnyParameter;
            }
			set {
			// Stores the caller's array without copying it, so later changes the caller makes to
			// that array are visible here.
			this.m_AnyParameter = value;
			}
		}
	}
}
