/*
 * Keeps an ordered array of authentication server entries, which serializes as repeated
 * AuthenticationServerInformation elements. Add and RemoveAt never modify the array in place. Each
 * builds a new array one longer or one shorter, clones every surviving entry and any added one,
 * and then replaces the backing field, so every change costs a full copy. Clone deep-copies the
 * array, Equals compares entries position by position, and ArraySize reports the count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS{
	/// <summary>
    /// 認証サーバ情報一覧
    /// </summary>
	public class AuthenticationServerInformationList {
		/// <summary>
        /// コンストラクタ
        /// </summary>
		public AuthenticationServerInformationList() {
				m_AuthenticationServerInformation = null;
		}
		/// <summary>
        /// オブジェクトのクローンを返す関数（ディープコピー）
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
		public AuthenticationServerInformationList Clone() {
			AuthenticationServerInformationList newClass = new AuthenticationServerInformationList();
				// A null array stays null, and null slots inside the array stay null because Clone
				// is called only on non-null entries.
				if (this.m_AuthenticationServerInformation != null) {
			newClass.AuthenticationServerInformation = new AuthenticationServerInformation[this.m_AuthenticationServerInformation.Length];
				for (int cnt = 0; cnt < this.m_AuthenticationServerInformation.Length; cnt++) {
					if (this.m_AuthenticationServerInformation[cnt] != null) {
						newClass.AuthenticationServerInformation[cnt] = this.m_AuthenticationServerInformation[cnt].Clone();
					}
				}
				}
			return newClass;
		}
		/// <summary>
        ///  オブジェクトの比較を行う
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>true/false</returns>
		public bool Equals(AuthenticationServerInformationList obj) {
			if (obj != null) {
				if (obj != null) {
					// Null and empty arrays differ. Otherwise the lengths must match, and each
					// slot must be null on both sides or equal according to
					// AuthenticationServerInformation.Equals.
					if ((this.m_AuthenticationServerInformation == null && obj.AuthenticationServerInformation != null) ||
					    (this.m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation == null)) {
					    return false;
					}
					if (this.m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation != null) {
						if (this.m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length) {
						    return false;
						}
						for (int cnt = 0; cnt < this.m_AuthenticationServerInformation.Length; cnt++) {
							if ((this.m_AuthenticationServerInformation[cnt] == null && obj.AuthenticationServerInformation[cnt] != null) ||
					    		(this.m_AuthenticationServerInformation[cnt] != null && obj.AuthenticationServerInformation[cnt] == null)) {
					    		return false;
							}
							if (this.m_AuthenticationServerInformation[cnt] != null && obj.AuthenticationServerInformation[cnt] != null) {
								if (!obj.AuthenticationServerInformation[cnt].Equals(this.m_AuthenticationServerInformation[cnt])) {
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
        ///認証サーバ情報を追加する
        /// </summary>
        /// <param name="target">AuthenticationServerInformation</param>
        /// <returns>追加した位置のインデックス</returns>
		public int Add(AuthenticationServerInformation  target) {
			// The first Add on a null list starts from an empty array, so it returns 0.
			if (this.m_AuthenticationServerInformation == null) {
			    this.m_AuthenticationServerInformation = new AuthenticationServerInformation [0];
			}
			AuthenticationServerInformation [] t = new AuthenticationServerInformation [this.m_AuthenticationServerInformation.Length+1];
			for (int cnt = 0; cnt < this.m_AuthenticationServerInformation.Length; cnt++) {
				if (this.m_AuthenticationServerInformation[cnt] != null) {
					// Existing entries are cloned again on every Add, so references taken earlier
					// from the AuthenticationServerInformation array no longer point at the stored
					// entries.
					t[cnt] = this.m_AuthenticationServerInformation[cnt].Clone();
				}
			}
			// The argument is cloned, so later changes to the caller's object do not reach the
			// list. A null argument throws NullReferenceException here, before the new array
			// replaces the field, which leaves the list unchanged.
			t[this.m_AuthenticationServerInformation.Length] = target.Clone();
			this.m_AuthenticationServerInformation  = t;
			// Returns the new last index, for example 2 after adding to a list of two.
			return this.m_AuthenticationServerInformation.Length - 1;
		}
		/// <summary>
        ///認証サーバ情報を削除する
        /// </summary>
        /// <param name="target">インデックス</param>
		public void RemoveAt(int target) {
			if (this.m_AuthenticationServerInformation == null) {
			    return;
			}
			// Negative or out-of-range indexes return with no change and no exception.
			if (target < 0 || target >= this.m_AuthenticationServerInformation.Length) {
			    return;
			}
			int count = 0;
			AuthenticationServerInformation [] t = new AuthenticationServerInformation [this.m_AuthenticationServerInformation.Length-1];
			for (int cnt = 0; cnt < this.m_AuthenticationServerInformation.Length; cnt++) {
				if (target != cnt) {
					if (this.m_AuthenticationServerInformation[cnt] != null) {
						if (count < t.Length) {
							t[count] = this.m_AuthenticationServerInformation[cnt].Clone();
						}
					}
					// count advances for null entries too, so nulls keep their relative position:
					// removing index 1 from [A, B, null] gives [A, null], with A cloned.
					count++;
			    }
			}
			this.m_AuthenticationServerInformation = t;
		}
        /// <summary>
        /// シリアライザに引き渡す用のプロパティ
        /// </summary>
		public string ArraySize {
			// Reports the count as text, "0" when the array is null; the empty setter lets the
			// serializer assign a value that has no effect.
			get {
				if(this.m_AuthenticationServerInformation == null){
					return "0";
				}
				return this.m_AuthenticationServerInformation.Length.ToString();
			}
			set{}
		}
		private AuthenticationServerInformation [] m_AuthenticationServerInformation;
        /// <summary>
        /// 認証サーバ情報
        /// </summary>
		[System.Xml.Serialization.XmlElementAttribute("AuthenticationServerInformation")]
        public AuthenticationServerInformation [] AuthenticationServerInformation {
            get {
            return this.m_AuthenticationServerInformation;
            }
			// Assigning the array directly stores the caller's array and its entry objects without
			// cloning, unlike Add.
			set {
			this.m_AuthenticationServerInformation = value;
			}
		}
	}
}
