/*
 * Keeps a list of color mode strings in a plain array that grows and shrinks by copying, with a
 * clone, an element-wise comparison and a computed count. Add and RemoveAt each allocate a new
 * array one element longer or shorter and replace the field. A reference obtained earlier from
 * ColorMode therefore keeps the old contents. With XmlSerializer, the array maps to repeated
 * ColorMode elements with no wrapper element.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ColorModeListオブジェクトクラス
    /// </summary>
    public class ColorModeList
    {
        /// <summary>
        /// カラーモード
        /// </summary>
        private String[] m_ColorMode;

        public ColorModeList()
        {
        }

        /// <summary>
        /// Copies into a new array of the same length, so Add or RemoveAt on the clone never
        /// affects the original; the string objects themselves are shared.
        /// </summary>
        public ColorModeList Clone()
        {
            ColorModeList work = new ColorModeList();

            if (m_ColorMode != null)
            {
                work.ColorMode = new string[m_ColorMode.Length];
                for (int wCnt = 0; wCnt < m_ColorMode.Length; wCnt++)
                {
                    work.ColorMode[wCnt] = m_ColorMode[wCnt];

                }
            }

            return work;
        }

        public bool Equals(ColorModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array are unequal here, because only a pair where
                    // both are null passes this check.
                    if (m_ColorMode == null && obj.ColorMode != null ||
                        m_ColorMode != null && obj.ColorMode == null)
                    {
                        return false;
                    }

                    if (m_ColorMode != null && obj.ColorMode != null)
                    {
                        if (m_ColorMode.Length != obj.ColorMode.Length)
                        {
                            return false;
                        }

                        // Order matters: ["A","B"] and ["B","A"] are unequal, because elements are
                        // compared index by index with ordinal string equality.
                        for (int cnt = 0; cnt < m_ColorMode.Length; cnt++)
                        {
                            if (m_ColorMode[cnt] == null && obj.ColorMode[cnt] != null ||
                                m_ColorMode[cnt] != null && obj.ColorMode[cnt] == null)
                            {
                                return false;
                            }
                            if (m_ColorMode[cnt] != null && obj.ColorMode[cnt] != null && !obj.ColorMode[cnt].Equals(m_ColorMode[cnt]))
                            {
                                return false;
                            }

                        }
                    }

                }
                else
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// 配列のサイズ
        /// </summary>
        public String ArraySize
        {
            get
            {
                // A null array reads as "0"; otherwise the result is the count as decimal text, so
                // three entries give "3".
                if (m_ColorMode == null)
                {
                    return "0";
                }

                return m_ColorMode.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// カラーモード
        /// </summary>
        [System.Xml.Serialization.XmlElement("ColorMode")]
        public String[] ColorMode
        {
            get { return m_ColorMode; }
            set { m_ColorMode = value; }
        }

        /// <summary>
        /// 要素を新しく追加する。
        /// </summary>
        /// <param name="target">追加する要素</param>
        /// <returns>次に要素を追加する位置</returns>
        public int Add(String target)
        {
            // The first Add on a null list starts from an empty array, so the list is non-null
            // afterwards.
            if (m_ColorMode == null)
            {
                m_ColorMode = new String[0];
            }

            String[] temp = new String[m_ColorMode.Length + 1];

            for (int cnt = 0; cnt < m_ColorMode.Length; cnt++)
            {
                if (m_ColorMode[cnt] != null)
                {
                    temp[cnt] = m_ColorMode[cnt];
                }
            }
            temp[m_ColorMode.Length] = target;
            m_ColorMode = temp;

            // Returns the index of the element just added, so the first Add returns 0 and the
            // third returns 2.
            return m_ColorMode.Length - 1;
        }

        /// <summary>
        /// 指定したインデックスの要素を削除する。
        /// </summary>
        /// <param name="target">削除対象のインデックス値</param>
        public void RemoveAt(int target)
        {
            if (m_ColorMode == null)
            {
                return;
            }

            // A null list, or an index outside 0 to Length-1, leaves the array untouched and
            // signals nothing.
            if (target < 0 || target >= m_ColorMode.Length)
            {
                return;
            }

            int i = 0;
            // Removing the last remaining element leaves an empty array, not null. ArraySize then
            // reads "0", and Equals treats the list as different from one that was never filled.
            String[] temp = new String[m_ColorMode.Length - 1];

            // The remaining elements keep their order and move down one slot, so ["A","B","C"]
            // with target 1 becomes ["A","C"].
            for (int cnt = 0; cnt < m_ColorMode.Length; cnt++)
            {
                if (target != cnt)
                {
                    if (m_ColorMode[cnt] != null && i < temp.Length)
                    {
                        temp[i] = m_ColorMode[cnt];
                    }
                    i++;
                }
            }

            m_ColorMode = temp;
        }
    }
}
