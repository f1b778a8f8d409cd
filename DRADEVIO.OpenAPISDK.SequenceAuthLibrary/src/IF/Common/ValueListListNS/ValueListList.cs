/*
 * Holds a list of fixed-value lists as a ValueList array, which XmlElement turns into repeated
 * ValueList elements directly under this element. Add appends entries, ArraySize counts them as
 * text, Clone copies them, and Equals compares them in order. Equals keeps a null array apart from
 * an empty one, although ArraySize reports "0" for both.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS
{
    /// <summary>
    ///  定型値リストの一覧を表すクラスです
    /// </summary>
    public class ValueListList
    {
        ValueList[] m_ValueList;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. This one leaves the array null,
        /// so a new list reports ArraySize "0".
        /// </summary>
        public ValueListList()
        {
        }

        public ValueListList Clone()
        {
            ValueListList retObj = new ValueListList();
            if (m_ValueList != null)
            {
                // The clone gets a new array of equal length, so the two lists never share array
                // slots; null entries are skipped and stay null.
                retObj.ValueList = new ValueList[m_ValueList.Length];
                for (int index = 0; index < m_ValueList.Length; index++)
                {
                    if (m_ValueList[index] != null)
                    {
                        retObj.ValueList[index] = m_ValueList[index].Clone();
                    }
                }
            }
            return retObj;
        }

        public bool Equals(ValueListList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (m_ValueList == null || obj.ValueList == null)
            {
                // At least one array is null here, so the lists match only when both are null.
                return m_ValueList == obj.ValueList;
            }
            if (m_ValueList.Length != obj.ValueList.Length)
            {
                return false;
            }
            for (int index = 0; index < m_ValueList.Length; index++)
            {
                // A null entry matches only another null at the same index. Order matters, so
                // swapping two different entries makes the lists unequal.
                if (m_ValueList[index] == null || obj.ValueList[index] == null)
                {
                    if (m_ValueList[index] != obj.ValueList[index])
                    {
                        return false;
                    }
                }
                else if (!m_ValueList[index].Equals(obj.ValueList[index]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Add メソッド
        /// </summary>
        /// <returns>int 追加した要素のインデックス</returns>
        public int Add(ValueList target)
        {
            // Grows by one on each call. With three entries, the new array has length 4, the old
            // three are copied in, and the target lands at index 3, which is returned.
            ValueList[] array = new ValueList[(m_ValueList == null ? 0 : m_ValueList.Length) + 1];
            if (m_ValueList != null)
            {
                m_ValueList.CopyTo(array, 0);
            }
            array[array.Length - 1] = target;
            m_ValueList = array;
            return array.Length - 1;
        }

        /// <summary>
        /// 配列の要素数
        /// </summary>
        public string ArraySize
        {
            get { return m_ValueList == null ? "0" : m_ValueList.Length.ToString(); }
            // The setter ignores its value, so ArraySize always tracks the current array.
            set { }
        }

        /// <summary>
        /// 定型値リスト
        /// </summary>
        [XmlElement("ValueList")]
        public ValueList[] ValueList
        {
            get { return m_ValueList; }
            set { m_ValueList = value; }
        }
    }
}
