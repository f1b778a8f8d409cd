/*
 * Keeps an ordered array of PrinterUri entries and manages it through copy-on-write. Add and
 * RemoveAt rebuild the array with cloned entries and replace the field. Clone gives a deep copy,
 * and Equals compares length first and then each slot in order. ArraySize reports the count as a
 * string. The array stays null until it is set or first changed.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// 本体装置のプリンタURI一覧を表すクラス</summary>
    public class PrinterUriList
    {
        // Field情報
        private PrinterUri[] m_PrinterUri;

        /// <summary>
        /// コンストラクタです。</summary>
        public PrinterUriList()
        {
            // Null here means no entries yet. Clone, Equals and ArraySize each treat null on its
            // own terms.
            m_PrinterUri = null;
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public PrinterUriList Clone()
        {
            PrinterUriList result = new PrinterUriList();
            // unknown配列
            if (m_PrinterUri != null)
            {
                // Same length as the source. Slots whose source entry is null keep the array's
                // default of null.
                result.PrinterUri = new PrinterUri[m_PrinterUri.Length];

                for (int i = 0; i < m_PrinterUri.Length; i++)
                {
                    if (m_PrinterUri[i] != null)
                    {
                        // Each entry is cloned, so the copy shares no PrinterUri objects with the
                        // original.
                        result.PrinterUri[i] = m_PrinterUri[i].Clone();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// オブジェクトの情報が等しいか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(PrinterUriList obj)
        {
            bool result = false;

            if (obj != null)
            {
                if (obj != null)
                {
                    // unknown
                    if (m_PrinterUri == null && obj.PrinterUri != null ||
                        m_PrinterUri != null && obj.PrinterUri == null)
                    {
                        return false;
                    }
                    else if(m_PrinterUri != null && obj.PrinterUri != null)
                    {
                        // A length mismatch ends the comparison before any element is examined.
                        if (m_PrinterUri.Length != obj.PrinterUri.Length)
                        {
                            return false;
                        }

                        // Order matters: the same entries arranged in a different order are
                        // unequal.
                        for (int i = 0; i < m_PrinterUri.Length; i++)
                        {
                            // unknown
                            if (m_PrinterUri[i] == null && obj.PrinterUri[i] != null ||
                                m_PrinterUri[i] != null && obj.PrinterUri[i] == null
                                )
                            {
                                return false;
                            }
                            else if (m_PrinterUri[i] != null && obj.PrinterUri[i] != null)
                            {
                                // A null in the same slot on both sides counts as equal. Otherwise
                                // the other list's element Equals decides.
                                if (!obj.PrinterUri[i].Equals(m_PrinterUri[i]))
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
            return result;
        }

        /// <summary>
        /// PrinterUri属性のPrinterUri配列に要素追加を行います。</summary>
        public int Add(PrinterUri target)
        {
            if (m_PrinterUri == null)
            {
                // A null array becomes an empty one first, so the first Add produces a one-entry
                // array.
                m_PrinterUri = new PrinterUri[0];
            }
            // Example: with 3 entries, a 4-slot array is built, slots 0 to 2 get clones of the old
            // entries, and slot 3 gets the new one.
            PrinterUri[] added = new PrinterUri[m_PrinterUri.Length + 1];
            for (int i = 0; i < m_PrinterUri.Length; i++)
            {
                if (m_PrinterUri[i] != null)
                {
                    // Every existing entry is cloned again here, so objects read out before the
                    // Add are detached from the list afterwards.
                    added[i] = m_PrinterUri[i].Clone();
                }
            }
            // A clone of target is stored rather than target itself. A null target fails at this
            // Clone call.
            added[m_PrinterUri.Length] = target.Clone();
            m_PrinterUri = added;
            // Returns the old length, which is the index of the appended entry; in the example
            // above, that is 3.
            return (m_PrinterUri.Length - 1); // 末尾のインデックス
        }

        /// <summary>
        /// PrinterUri属性のPrinterUri配列から要素削除を行います。</summary>
        public void RemoveAt(int target)
        {
            if (m_PrinterUri == null)
            {
                return;
            }

            // An index outside 0 to length-1 returns without any change and without an error.
            if (target < 0 || target >= m_PrinterUri.Length)
            {
                return;
            }

            int index = 0;
            // Example: removing index 0 from 2 entries gives a 1-slot array holding a clone of the
            // old entry 1. Removing the last remaining entry leaves an empty array.
            PrinterUri[] removed = new PrinterUri[m_PrinterUri.Length - 1];
            for (int i = 0; i < m_PrinterUri.Length; i++)
            {
                // Only the kept slots advance index, which shifts the later entries down by one.
                if (target != i)
                {
                    if (m_PrinterUri[i] != null && index < removed.Length)
                    {
                        removed[index] = m_PrinterUri[i].Clone();
                    }
                    index++;
                }
            }
            // Replaces the field, so an array obtained from the getter earlier still holds the
            // removed entry.
            m_PrinterUri = removed;
        }

        /// <summary>
        /// PrinterUriの個数を取得、総入力を行います。</summary>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one.
                if (m_PrinterUri == null)
                {
                    return ("0");
                }
                return (m_PrinterUri.Length.ToString());
            }
            // Assignments are ignored, so the count always comes from the array.
            set
            {

            }
        }
        /// <summary>
        /// PrinterUriXMLElementを一つずつ取得する。</summary>
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri
        {
            get
            {
                return m_PrinterUri;
            }
            set
            {
                // Stores the caller's array directly, without copying it.
                m_PrinterUri = value;
            }
        }
    }
}
