/*
 * Keeps a list of Destination entries in a plain array, written to XML as repeated Destination
 * elements without a wrapper, and supports copying, comparing, appending and removing by index.
 * Every change goes through a fresh array: Add and RemoveAt allocate a new one, fill it with
 * clones of the kept entries and swap it in. A null array means no entries, and ArraySize then
 * reports "0". Per-entry copying and comparison are handed to Destination's Clone and Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    ///<summary>DestinationList要素で使用されるデータモデルクラス</summary>
    public class DestinationList
    {
        /// <summary>
        /// Null until the first Add or an assignment through Destination; slots inside may be null.
        /// </summary>
        private Destination[] m_Destination;
        public DestinationList()
        {
            m_Destination = null;
        }

        public DestinationList Clone()
        {
            DestinationList dest
                = new DestinationList();
            if (m_Destination != null)
            {
                // Same length as the source; a null source slot is left null in the copy.
                dest.Destination = new Destination[m_Destination.Length];
                for (int i = 0; i < m_Destination.Length; i++)
                {
                    if (m_Destination[i] != null)
                        dest.Destination[i] = m_Destination[i].Clone();
                }
            }

            return dest;
        }
		
		
        public bool Equals(DestinationList obj)
        {
            if (obj != null)
            {           
            if (obj != null)
            {
                // A null array and an empty one are not equal here: one side null and the other
                // non-null returns false.
                if ((m_Destination == null) && (obj.Destination != null)
                || (m_Destination != null) && (obj.Destination == null))
                {
                    return false;
                }
                else
                {
                    if ((m_Destination != null) && (obj.Destination != null))
                    {
                        // Different counts fail before any element is compared, and equal counts
                        // keep the index in range for both arrays.
                        if (m_Destination.Length != obj.Destination.Length)
                        {
                            return false;
                        }
                        for (int nIndex = 0; nIndex < m_Destination.Length; nIndex++)
                        {
                            // Elements are matched position by position, so the same entries in
                            // another order compare unequal unless those entries equal each other.
                            if ((m_Destination[nIndex] == null) && (obj.Destination[nIndex] != null)
                            || (m_Destination[nIndex] != null) && (obj.Destination[nIndex] == null))
                            {
                                return false;
                            }
                            else
                            {
                                if ((m_Destination[nIndex] != null) && (obj.Destination[nIndex] != null))
                                {
                                    // Element comparison uses Destination's Equals, called on
                                    // obj's entry with this entry as argument.
                                    if (!obj.Destination[nIndex].Equals(m_Destination[nIndex]))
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


        public int Add(Destination target)
        {
            // The first Add on a null list starts from an empty array, so it returns index 0.
            if (m_Destination == null)
            {
                m_Destination = new Destination[0];
            }

            // E.g. with three entries a four-slot array is built, slots 0 to 2 hold clones of the
            // old entries and slot 3 gets the clone of target.
            Destination[] list = new Destination[m_Destination.Length + 1];
            for (int i = 0; i < m_Destination.Length; i++)
            {
                if (m_Destination[i] != null)
                    list[i] = m_Destination[i].Clone();
            }

            // target is cloned, so the caller's object itself is not stored and later edits to it
            // do not reach the list.
            list[m_Destination.Length] = target.Clone();

            m_Destination = list;

            // Index of the appended entry, always the last slot.
            return m_Destination.Length - 1;
        }

        public void RemoveAt(int target)
        {
            if (m_Destination == null)
            {
                return;
            }

            // Negative or too-large indexes return without change, and so does any call on a null
            // list.
            if (target < 0)
            {
                return;
            }
            if (target >= m_Destination.Length)
            {
                return;
            }

            int j = 0;
            // E.g. removing index 0 from [a,b] leaves a one-element array holding a clone of b;
            // removing the only entry leaves an empty array, not null.
            Destination[] list = new Destination[m_Destination.Length -1];
            for (int i = 0; i < m_Destination.Length; i++)
            {
                if (target != i)
                {
                    if (m_Destination[i] != null
                        && j < list.Length)
                        list[j] = m_Destination[i].Clone();

                    j++;
                }
            }

            m_Destination = list;
        }

        /// <summary>
        /// 格納している配列サイズを取得/設定します。
        /// </summary>
        public string ArraySize
        {
           get
           {
               if (m_Destination == null)
               {
                    return ("0");
                }

                // Entry count as decimal text, derived from the array on each read; values
                // assigned to ArraySize are discarded.
                return (m_Destination.Length.ToString());
           }
           set
           {

           }
		}

        /// <summary>
        /// 格納している<see cref="Destination[]"/>を取得/設定します
        /// </summary>
        /// <value>
        /// <para>格納されている<see cref="Destination[]"/>の参照/設定を行います。</para>
        /// <para>Destination要素の値</para>
        /// </value>
        
        [XmlElement("Destination")]public Destination[] Destination
        {
            get{ return m_Destination; }
            // Assignment keeps the caller's array itself, without cloning its entries.
            set{ m_Destination = value; }
        }

    }
}
