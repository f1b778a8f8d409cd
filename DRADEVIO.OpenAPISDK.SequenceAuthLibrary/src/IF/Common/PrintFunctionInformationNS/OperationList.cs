/*
 * Wraps an array of Operation entries, written to XML as repeated Operation elements with no
 * wrapper element, and offers deep copy, element-wise comparison, append and removal by index. Add
 * and RemoveAt never resize in place: each builds a new array, fills it with clones of the kept
 * entries and replaces the field. A null field stands for an empty list, which ArraySize reports
 * as "0". Clone and Equals hand each entry to Operation's own Clone and Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    ///<summary>OperationList要素で使用されるデータモデルクラス</summary>
    public class OperationList
    {
        /// <summary>
        /// Null until the first Add or an assignment through Operation; slots inside the array may
        /// themselves be null.
        /// </summary>
        private Operation[] m_Operation;
        public OperationList()
        {
            m_Operation = null;
        }

        public OperationList Clone()
        {
            OperationList dest
                = new OperationList();
            if (m_Operation != null)
            {
                // The copy has the same length as the source; null slots stay null because only
                // non-null entries are cloned.
                dest.Operation = new Operation[m_Operation.Length];
                for (int i = 0; i < m_Operation.Length; i++)
                {
                    if (m_Operation[i] != null)
                        dest.Operation[i] = m_Operation[i].Clone();
                }
            }

            return dest;
        }
		
		
        public bool Equals(OperationList obj)
        {
            if (obj != null)
            {           
            if (obj != null)
            {
                // One side null and the other non-null makes the lists unequal, so an empty array
                // and a null array compare as different.
                if ((m_Operation == null) && (obj.Operation != null)
                || (m_Operation != null) && (obj.Operation == null))
                {
                    return false;
                }
                else
                {
                    if ((m_Operation != null) && (obj.Operation != null))
                    {
                        // Lengths must match before the index-by-index walk, which also keeps the
                        // index in range for obj's array.
                        if (m_Operation.Length != obj.Operation.Length)
                        {
                            return false;
                        }
                        for (int nIndex = 0; nIndex < m_Operation.Length; nIndex++)
                        {
                            // A null slot matches only a null slot at the same index; entries are
                            // paired by position, so [a,b] and [b,a] differ unless a equals b.
                            if ((m_Operation[nIndex] == null) && (obj.Operation[nIndex] != null)
                            || (m_Operation[nIndex] != null) && (obj.Operation[nIndex] == null))
                            {
                                return false;
                            }
                            else
                            {
                                if ((m_Operation[nIndex] != null) && (obj.Operation[nIndex] != null))
                                {
                                    if (!obj.Operation[nIndex].Equals(m_Operation[nIndex]))
                                    {
                                        return false;
                                    }
                                }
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


        public int Add(Operation target)
        {
            // A null list is treated as empty, so the first Add yields a one-element array and
            // returns 0.
            if (m_Operation == null)
            {
                m_Operation = new Operation[0];
            }

            // Existing entries are cloned into the new array rather than moved, so references a
            // caller took earlier from Operation no longer point at the objects the list holds.
            Operation[] list = new Operation[m_Operation.Length + 1];
            for (int i = 0; i < m_Operation.Length; i++)
            {
                if (m_Operation[i] != null)
                    list[i] = m_Operation[i].Clone();
            }

            // The caller's object is cloned too, so later changes to target do not reach the list.
            list[m_Operation.Length] = target.Clone();

            m_Operation = list;

            // Returns the index of the new entry, e.g. 2 after adding to a list of two.
            return m_Operation.Length - 1;
        }

        public void RemoveAt(int target)
        {
            if (m_Operation == null)
            {
                return;
            }

            // Out-of-range indexes, and any index on a null list, return without change instead of
            // throwing.
            if (target < 0)
            {
                return;
            }
            if (target >= m_Operation.Length)
            {
                return;
            }

            int j = 0;
            // Example: removing index 1 from [a,b,c] builds a two-element array holding clones of
            // a and c.
            Operation[] list = new Operation[m_Operation.Length -1];
            for (int i = 0; i < m_Operation.Length; i++)
            {
                if (target != i)
                {
                    if (m_Operation[i] != null
                        && j < list.Length)
                        list[j] = m_Operation[i].Clone();

                    j++;
                }
            }

            m_Operation = list;
        }

        /// <summary>
        /// 格納している配列サイズを取得/設定します。
        /// </summary>
        public string ArraySize
        {
           get
           {
               if (m_Operation == null)
               {
                    return ("0");
                }

                // The count is derived from the array on every read and returned as decimal text;
                // assigning to ArraySize has no effect.
                return (m_Operation.Length.ToString());
           }
           set
           {

           }
		}

        /// <summary>
        /// 格納している<see cref="Operation[]"/>を取得/設定します
        /// </summary>
        /// <value>
        /// <para>格納されている<see cref="Operation[]"/>の参照/設定を行います。</para>
        /// <para>Operation要素の値</para>
        /// </value>
        
        [XmlElement("Operation")]public Operation[] Operation
        {
            get{ return m_Operation; }
            // The setter stores the caller's array reference itself, without cloning as Add does,
            // so later changes to that array show through.
            set{ m_Operation = value; }
        }

    }
}
