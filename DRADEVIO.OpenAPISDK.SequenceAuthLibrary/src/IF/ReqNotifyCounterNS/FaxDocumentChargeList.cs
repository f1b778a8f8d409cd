/*
 * XML-serializable list of fax document charges, kept as a plain array. Clone and Equals work
 * element by element. Add and RemoveAt replace the whole array with a newly built one holding
 * clones, so elements passed through them are never shared with callers.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
	/// <summary>
	/// FAX原稿課金情報リスト
	/// </summary>
	public class FaxDocumentChargeList
	{
		/// <summary>
		/// FAX原稿課金情報リスト
		/// </summary>
        private FaxDocument[] m_FaxDocument;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FaxDocumentChargeList()
		{
            this.m_FaxDocument = null;
		}
		/// <summary>
		/// FAX原稿課金情報リストを複製します。
		/// </summary>
		/// <returns>FAX原稿課金情報リストの複製</returns>
		public FaxDocumentChargeList Clone()
		{
			FaxDocumentChargeList faxDocumentChargeList = new FaxDocumentChargeList();

            // A null array stays null in the copy. Null slots inside the array stay null, and
            // other elements are cloned at the same index.
            if (this.m_FaxDocument != null) {
                faxDocumentChargeList.FaxDocument = new FaxDocument[this.m_FaxDocument.Length];
                for(int i = 0; i < this.m_FaxDocument.Length; i++) {
                    if (this.m_FaxDocument[i] != null) {
                        faxDocumentChargeList.FaxDocument[i] = this.m_FaxDocument[i].Clone();
                    }
                }

            }

			return faxDocumentChargeList;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(FaxDocumentChargeList obj)
		{
			if (obj != null)
			{
				if ((this.m_FaxDocument == null && obj.FaxDocument != null) ||
					(this.m_FaxDocument != null && obj.FaxDocument == null))
				{
					return false;
				}
				if (this.m_FaxDocument != null && obj.FaxDocument != null)
				{
					// Arrays of different length are unequal. Otherwise elements are compared at
					// the same index, with two nulls matching and a null against a value not
					// matching.
					if (this.m_FaxDocument.Length != obj.FaxDocument.Length)
					{
						return false;
					}
					for (int i = 0; i < this.m_FaxDocument.Length; i++)
					{
						if ((this.m_FaxDocument[i] == null && obj.FaxDocument[i] != null) ||
							(this.m_FaxDocument[i] != null && obj.FaxDocument[i] == null))
						{
							return false;
						}
						if ((this.m_FaxDocument[i] != null && obj.FaxDocument[i] != null) && !obj.FaxDocument[i].Equals(this.m_FaxDocument[i]))
						{
							return false;
						}
					}
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary> 
		/// FAX原稿課金情報リスト配列の要素を追加します（ディープコピーで処理）
		/// </summary> 
		public int Add(FaxDocument target)
		{
            // A null array is first treated as empty, so the first Add yields a one-element array
            // and returns 0.
            if (m_FaxDocument == null)
		    {
                m_FaxDocument = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[0];
		    }

			DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] newArray = 
				new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[m_FaxDocument.Length+1];

			// Every existing element is cloned again on each Add. target must not be null, because
			// its Clone is called.
			for (int i = 0; i < m_FaxDocument.Length; i++)
			{
				if (m_FaxDocument[i] != null)
				{
					newArray[i] = m_FaxDocument[i].Clone();
				}
			}

			newArray[m_FaxDocument.Length] = target.Clone();

			m_FaxDocument = newArray;

			// Returns the new element's index, for example 2 after adding to a list of two.
			return m_FaxDocument.Length-1;
		}

		/// <summary> 
		/// FAX原稿課金情報リスト配列の要素を削除します。
		/// </summary> 
		public void RemoveAt(int target)
		{
			// A null array, or an index outside 0 to Length-1, is ignored without error.
			if (m_FaxDocument == null) return;
			if (target < 0 || target >= m_FaxDocument.Length) return;

			int j = 0;
			DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] newArray = 
				new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[m_FaxDocument.Length-1];

			for (int i = 0; i < m_FaxDocument.Length; i++)
			{
				// Elements other than target are cloned into the next free slot. For example,
				// removing index 1 from [A, B, C] gives clones of [A, C].
				if (target != i)
				{
					if (m_FaxDocument[i] != null && j < newArray.Length)
					{
						newArray[j] = m_FaxDocument[i].Clone();
					}
					j = j + 1;
				}
			}

			m_FaxDocument = newArray;
		}

		[System.Xml.Serialization.XmlAttribute()]
		[DefaultValueAttribute("0")]
		[System.ComponentModel.Browsable(false)]
		public string ArraySize
		{
			get {
                // Computed from the array, so the serialized count always matches it.
                // XmlSerializer handles only properties with both a getter and a setter, so the
                // empty setter lets this be included, and any value read back is ignored.
                // DefaultValue "0" keeps the attribute off an empty list.
                return ((m_FaxDocument == null) ? "0" : m_FaxDocument.Length.ToString());
			}
			set {}
		}

		/// <summary>
		/// FAX原稿課金情報リスト
		/// </summary>
		[System.Xml.Serialization.XmlElement("FaxDocument")]
		public FaxDocument[] FaxDocument
		{
            // Assigning stores the caller's array itself, unlike Add and RemoveAt, which build
            // copies.
            set{ this.m_FaxDocument = value;}
            get{ return this.m_FaxDocument;}
		}
	}
}
