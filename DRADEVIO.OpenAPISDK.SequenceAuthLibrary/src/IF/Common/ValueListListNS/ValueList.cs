/*
 * Holds an ID key and an ordered array of strings in Value. Add and RemoveAt never resize in
 * place: each call builds a new array and swaps it in, so an array read earlier from Value keeps
 * its old contents. Clone copies the array so the copy and this instance change independently.
 * Equals compares ID first, then the array element by element in order. ArraySize reports the
 * length as text and ignores writes, while Value maps to repeated "Value" XML elements.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS
{
    /// <summary>
    ///  定型値リストを表すクラスです
    /// </summary>
    public class ValueList
    {
		#region メンバ変数

        /// <summary>
        /// May be null; Clone copies it as is, and Equals treats two nulls as a match.
        /// </summary>
        string m_ID;
        /// <summary>
        /// A null array is not the same as an empty one: Equals returns false for null against
        /// zero-length, although ArraySize reports "0" for both.
        /// </summary>
        string[] m_Value;

		#endregion

		#region public メソッド

        /// <summary>
        ///  ValueList クラスのインスタンスを初期化する
        /// </summary>
        public ValueList()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>ValueList、クローン後のインスタンス</returns>
        public ValueList Clone()
        {
            // Allocates a new array so that Add or RemoveAt on the copy never changes this
            // instance. A null Value stays null.
            ValueList retObj = new ValueList();
            retObj.ID = m_ID;
            if (m_Value != null)
            {
                retObj.Value = new System.String[m_Value.Length];
                for (int index = 0; index < m_Value.Length; index++)
                {
                    // Strings are copied by reference, and a null slot stays null at the same
                    // index.
                    retObj.Value[index] = m_Value[index];
                }
            }

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(ValueList obj)
        {
            if (obj != null)
            {
                // ID must be null on both sides or equal by ordinal, case-sensitive comparison
                // before the array is looked at.
                if ((m_ID == null && obj.ID != null)
                        || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    if (false == obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if (obj != null)
                {
                    if ((m_Value == null && obj.Value != null)
                            || (m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    else if (m_Value != null && obj.Value != null)
                    {
                        // A length mismatch returns false before any element is compared; for
                        // example, ["a"] against ["a","b"] is unequal.
                        if (obj.Value.Length != m_Value.Length)
                        {
                            return false;
                        }
                        // Order matters: ["a","b"] and ["b","a"] are unequal even though they hold
                        // the same strings.
                        for (int index = 0; index < m_Value.Length; index++)
                        {
                            if ((m_Value[index] == null && obj.Value[index] != null)
                                    || (m_Value[index] != null && obj.Value[index] == null))
                            {
                                return false;
                            }
                            else if (m_Value[index] != null && obj.Value[index] != null)
                            {
                                if (false == obj.Value[index].Equals(m_Value[index]))
                                {
                                    return false;
                                }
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
        /// Add メソッド
        /// </summary>
        /// <returns>int 追加した要素のインデックス</returns>
        public int Add(string target)
        {
            if (m_Value == null)
            {
                m_Value = new System.String[0];
            }

            // Each Add copies the whole array into one a slot longer, so n adds cost O(n²) element
            // copies. A null target is stored as a null slot.
            string[] array = new System.String[m_Value.Length + 1];
            for (int index = 0; index < m_Value.Length; index++)
            {
                // Skipping null entries leaves those slots null in the new array, so the positions
                // of null slots are kept.
                if (m_Value[index] != null)
                {
                    array[index] = m_Value[index];
                }
            }
            // The new item goes last, so earlier indexes do not change.
            array[m_Value.Length] = target;
            m_Value = array;

            // Returns the new item's index; for example, adding to a two-element array returns 2.
            return (m_Value.Length - 1);
        }

        /// <summary>
        /// RemoveAt メソッド
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Value == null)
            {
                return;
            }
            else if (target < 0 || m_Value.Length <= target)
            {
                // An out-of-range index, including any index on an empty array, leaves the array
                // unchanged and raises no exception.
                return;
            }

            int count = 0;
            // The new array is one shorter and later items shift down one place; for example,
            // removing index 1 from ["a","b","c"] gives ["a","c"].
            string[] array = new System.String[m_Value.Length - 1];

            for (int index = 0; index < m_Value.Length; index++)
            {
                if (target == index)
                {
                    continue;
                }
                // count only advances past the skipped index, so it never goes beyond the new
                // length. The bound check is an extra guard.
                if (m_Value[index] != null && count < array.Length)
                {
                    array[count] = m_Value[index];
                }
                count++;
            }
            m_Value = array;
        }
		
		#endregion

        /// <summary>
        /// ID(Key項目)
        /// </summary>
       public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        /// <summary>
        /// 配列の要素数
        /// </summary>
       public string ArraySize
        {
            get
            {
                // A null array reports "0".
                if (m_Value == null)
                {
                    return "0";
                }
                return m_Value.Length.ToString();
            }
            // The value written is discarded, so ArraySize always follows the actual array length.
            set
            {
                // nop
            }
        }
        /// <summary>
        /// 定型値のリスト
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
       public string[] Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // The caller's array is stored without copying, so later changes to that array
                // show through this instance.
                m_Value = value;
            }
        }
    }
}
