/*
 * Manages an ordered string array, serialized as repeated DateColorMode elements, through
 * list-style helpers. Every change replaces the stored array: Add allocates one more slot and
 * RemoveAt one fewer, copying the surviving entries across. ArraySize exposes the live count as a
 * string attribute, Clone copies the array into a fresh one, and Equals requires equal length and
 * then equal elements position by position.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>配列型クラス(DateColorModeのリスト)</summary>
    [Serializable]
    public class DateColorModeList
    {
        private String[] m_DateColorMode;

        /// <summary>
        /// 構築
        /// </summary>
        public DateColorModeList()
        {
            // nop
        }

        /// <summary>
        /// 複製
        /// </summary>
        public DateColorModeList Clone()
        {
            DateColorModeList sourceClone = new DateColorModeList();
            if (this.m_DateColorMode != null)
            {
                // The copy owns a separate array, so later changes to either list's slots do not
                // reach the other.
                sourceClone.DateColorMode = new String[this.m_DateColorMode.Length];
                for (Int32 ii = 0; ii < this.m_DateColorMode.Length; ii++)
                {
                    sourceClone.DateColorMode[ii] = this.m_DateColorMode[ii];
                }
            }
            return sourceClone;
        }

        /// <summary>
        /// 同値性判定
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>同値判定結果</returns>
        public Boolean Equals(DateColorModeList obj)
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
            if ((m_DateColorMode == null && obj.DateColorMode != null) ||
                (m_DateColorMode != null && obj.DateColorMode == null))
            {
                return false;
            }
            if (m_DateColorMode != null && obj.DateColorMode != null)
            {
                // Different lengths fail at once; equal lengths compare slot by slot, with a null
                // slot matching only a null slot.
                if (this.m_DateColorMode.Length != obj.DateColorMode.Length)
                {
                    return false;
                }
                for (Int32 ii = 0; ii < this.m_DateColorMode.Length; ii++)
                {
                    if ((m_DateColorMode[ii] == null && obj.DateColorMode[ii] != null) ||
                        (m_DateColorMode[ii] != null && obj.DateColorMode[ii] == null))
                    {
                        return false;
                    }
                    if (m_DateColorMode[ii] != null && obj.DateColorMode[ii] != null)
                    {
                        if (!obj.DateColorMode[ii].Equals(this.m_DateColorMode[ii]))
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
            // A null array behaves as empty, so the first Add returns index 0.
            if (m_DateColorMode == null)
            {
				 m_DateColorMode = new String[0];
            }
			// Example: from [x], temp has 2 slots, x is copied to slot 0, target goes to slot 1
			// and 1 is returned; null entries need no copy because new slots start null.
			String[] temp = new String[m_DateColorMode.Length + 1];
			for(Int32 i = 0; i < m_DateColorMode.Length; i++)
            {
				if(m_DateColorMode[i] != null)
                {
					temp[i] = m_DateColorMode[i];
                }
			}
			temp[m_DateColorMode.Length] = target;
			m_DateColorMode = temp;
			return m_DateColorMode.Length-1;
        }

        /// <summary>配列から削除します。</summary>
        /// <param name="target">削除する要素</param>
        public void RemoveAt(Int32 target)
        {
            if (m_DateColorMode == null)
            {
                return;
            }
            // Null arrays and indexes outside 0 to Length-1 make this a silent no-op.
            if (target < 0 || target >= m_DateColorMode.Length)
            {
                return;
            }
            Int32 j = 0;
            String[] temp = new String[m_DateColorMode.Length - 1];
            for (Int32 ii = 0; ii < m_DateColorMode.Length; ii++)
            {
				
                // j is the write position, advanced for each kept slot including nulls; removing
                // index 0 from [x,y] leaves [y].
                if (target != ii)
                {
					if(m_DateColorMode[ii] != null)
                    {
						if(j < temp.Length)
                        {
							temp[j] = m_DateColorMode[ii];
                        }
					}
					j++;
                }
            }
            // Removing the only entry leaves an empty array rather than null.
            m_DateColorMode = temp;
        }

		/// <summary>ArraySize</summary>
		[XmlAttribute("ArraySize")]
		public string ArraySize 
		{
			get 
			{ 
				if (m_DateColorMode == null)
  				{
					return "0"; 
				}
				else
				{
					return m_DateColorMode.Length + "";
				}
			}
			// The setter discards its value, so ArraySize can be written out as an attribute but
			// deserialization never changes the array through it.
			set 
			{
			}
		}

        /// <summary>色付き文字印字の対象の色（文字色・背景色）</summary>
		[XmlElement("DateColorMode")]
        public String[] DateColorMode
        {
            get { return this.m_DateColorMode; }
            set { this.m_DateColorMode = value; }
        }
    }
}
