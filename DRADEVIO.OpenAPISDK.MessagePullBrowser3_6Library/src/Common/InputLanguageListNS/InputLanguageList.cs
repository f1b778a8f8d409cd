/*
 * Keeps an ordered string array, written as repeated InputLanguage elements, and manages it like a
 * small list. Add and RemoveAt never change the array in place; each builds a new array one slot
 * longer or shorter and stores that instead. ArraySize reports the current count as an attribute
 * string, Clone copies into a new array, and Equals compares length and then each element in
 * order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.InputLanguageListNS
{
    /// <summary>配列型クラス(InputLanguageのリスト)</summary>
    [Serializable]
    public class InputLanguageList
    {
        private String[] m_InputLanguage;

        /// <summary>
        /// 構築
        /// </summary>
        public InputLanguageList()
        {
            // nop
        }

        /// <summary>
        /// 複製
        /// </summary>
        public InputLanguageList Clone()
        {
            InputLanguageList sourceClone = new InputLanguageList();
            if (this.m_InputLanguage != null)
            {
                // A new array means Add, RemoveAt or element writes on one copy leave the other
                // alone; the strings are shared, which is harmless because they are immutable.
                sourceClone.InputLanguage = new String[this.m_InputLanguage.Length];
                for (Int32 ii = 0; ii < this.m_InputLanguage.Length; ii++)
                {
                    sourceClone.InputLanguage[ii] = this.m_InputLanguage[ii];
                }
            }
            return sourceClone;
        }

        /// <summary>
        /// 同値性判定
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果</returns>
        public Boolean Equals(InputLanguageList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj == null)
            {
                return false;
            }
            // 自身のnull判定
            if ((m_InputLanguage == null && obj.InputLanguage != null) ||
                (m_InputLanguage != null && obj.InputLanguage == null))
            {
                return false;
            }
            if (m_InputLanguage != null && obj.InputLanguage != null)
            {
                // Lengths must match first; after that elements compare by index, so [a,b] and
                // [b,a] are unequal.
                if (this.m_InputLanguage.Length != obj.InputLanguage.Length)
                {
                    return false;
                }
                for (Int32 ii = 0; ii < this.m_InputLanguage.Length; ii++)
                {
                    if ((m_InputLanguage[ii] == null && obj.InputLanguage[ii] != null) ||
                        (m_InputLanguage[ii] != null && obj.InputLanguage[ii] == null))
                    {
                        return false;
                    }
                    if (m_InputLanguage[ii] != null && obj.InputLanguage[ii] != null)
                    {
                        if (!obj.InputLanguage[ii].Equals(this.m_InputLanguage[ii]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>配列に追加します。</summary>
        /// <param name="target">追加する要素 </param>
        /// <returns>追加した位置</returns>
        public Int32 Add(String target)
        {
            if (m_InputLanguage == null)
            {
				 m_InputLanguage = new String[0];
            }
			// Example: with 2 entries, temp gets 3 slots, entries 0 and 1 are copied, target lands
			// in slot 2 and 2 is returned; skipping null entries changes nothing because new slots
			// already hold null.
			String[] temp = new String[m_InputLanguage.Length + 1];
			for(Int32 i = 0; i < m_InputLanguage.Length; i++)
            {
				if(m_InputLanguage[i] != null)
                {
					temp[i] = m_InputLanguage[i];
                }
			}
			// A null target is accepted and stored as a null entry.
			temp[m_InputLanguage.Length] = target;
			m_InputLanguage = temp;
			return m_InputLanguage.Length-1;
        }

        /// <summary>配列から削除します。</summary>
        /// <param name="target">削除する要素</param>
        public void RemoveAt(Int32 target)
        {
            if (m_InputLanguage == null)
            {
                return;
            }
            // A null array or an out-of-range index is ignored without an exception.
            if (target < 0 || target >= m_InputLanguage.Length)
            {
                return;
            }
            Int32 j = 0;
            String[] temp = new String[m_InputLanguage.Length - 1];
            for (Int32 ii = 0; ii < m_InputLanguage.Length; ii++)
            {
				
                // j counts every kept slot, null or not, so kept entries keep their order:
                // removing index 1 from [a,b,c] gives [a,c].
                if (target != ii)
                {
					if(m_InputLanguage[ii] != null)
                    {
						if(j < temp.Length)
                        {
							temp[j] = m_InputLanguage[ii];
                        }
					}
					j++;
                }
            }
            m_InputLanguage = temp;
        }

		/// <summary>ArraySize</summary>
		[XmlAttribute("ArraySize")]
		public string ArraySize 
		{
			get 
			{ 
				if (m_InputLanguage == null)
  				{
					return "0"; 
				}
				else
				{
					return m_InputLanguage.Length + "";
				}
			}
			// XmlSerializer writes only read/write properties, so this empty setter lets the count
			// be emitted while an incoming ArraySize value is discarded; the count always follows
			// the array.
			set 
			{
			}
		}

        /// <summary>対象ページの入力言語</summary>
		[XmlElement("InputLanguage")]
        public String[] InputLanguage
        {
            get { return this.m_InputLanguage; }
            set { this.m_InputLanguage = value; }
        }
    }
}
