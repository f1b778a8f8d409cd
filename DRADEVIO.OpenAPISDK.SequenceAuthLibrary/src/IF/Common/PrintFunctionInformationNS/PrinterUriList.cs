/*
 * Keeps a list of printer URIs in a plain array that is rebuilt on every change, with deep copy,
 * element-wise comparison and an add/remove API on top. Add and RemoveAt each allocate a new array
 * and refill it with the results of the elements' Clone calls. As a result, references a caller
 * read from PrinterUri before a change no longer point into the list afterwards.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>機器設定のプリンタURI一覧</summary>
    public class PrinterUriList
    {
        private PrinterUri[] m_PrinterUri;

        /// <summary>
		/// 初期化
		/// </summary>
		public PrinterUriList()
		{
            m_PrinterUri = null;
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public PrinterUriList Clone()
        {
            PrinterUriList cons = new PrinterUriList();
            if (m_PrinterUri != null)
            {
                // The copy keeps the same length and index positions; a null slot stays null
                // instead of being compacted.
                cons.PrinterUri = new PrinterUri[m_PrinterUri.Length];
                for (int i = 0; i < m_PrinterUri.Length; i++)
                {
                    if (m_PrinterUri[i] != null)
                        cons.PrinterUri[i] = m_PrinterUri[i].Clone();
                }
            }
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(PrinterUriList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_PrinterUri == null && obj.PrinterUri != null ||
                        m_PrinterUri != null && obj.PrinterUri == null) { return false; }
                    if (m_PrinterUri != null && obj.PrinterUri != null)
                    {
                        // Arrays of different lengths never compare equal; equal-length arrays are
                        // then compared slot by slot, where two nulls match and a null against a
                        // value does not.
                        if (m_PrinterUri.Length != obj.PrinterUri.Length) { return false; }
                        for (int len = 0; len < m_PrinterUri.Length; len++)
                        {
                            if (m_PrinterUri[len] == null && obj.PrinterUri[len] != null ||
                        m_PrinterUri[len] != null && obj.PrinterUri[len] == null) { return false; }
                            if (m_PrinterUri[len] != null && obj.PrinterUri[len] != null && !obj.PrinterUri[len].Equals(m_PrinterUri[len])) { return false; }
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
        /// 値を追加する
        /// </summary>
        /// <param name="target">追加先</param>
        /// <returns>追加した位置</returns>
        public int Add(PrinterUri target)
        {
            if (m_PrinterUri == null)
                m_PrinterUri = new PrinterUri[0];
            // Grows by exactly one slot per call. For example, with 2 entries a 3-slot array is
            // built, the existing entries are cloned into slots 0 and 1, the target goes to slot
            // 2, and 2 is returned.
            PrinterUri[] tmp = new PrinterUri[m_PrinterUri.Length + 1];
            for (int i = 0; i < m_PrinterUri.Length; i++)
            {
                if (m_PrinterUri[i] != null)
                    tmp[i] = m_PrinterUri[i].Clone();
            }
            // target must not be null, since its Clone is called; the list stores the clone, so
            // later changes to the caller's object are not seen here.
            tmp[m_PrinterUri.Length] = target.Clone();
            m_PrinterUri = tmp;
            return m_PrinterUri.Length - 1;
        }

        /// <summary>
        /// 指定した位置に存在する値を削除する
        /// </summary>
        /// <param name="target">位置</param>
        public void RemoveAt(int target)
        {
            if (m_PrinterUri == null) return;
            // A null list, or an index outside 0 to Length-1, is ignored without any error.
            if (target < 0 || target >= m_PrinterUri.Length) return;
            int cnt = 0;

            // Removing the last remaining entry leaves an empty array rather than null, which
            // Equals treats as different from a list that was never filled.
            PrinterUri[] tmp_PrinterUri = new PrinterUri[m_PrinterUri.Length - 1];
            for (int idx = 0; idx < m_PrinterUri.Length; idx++)
            {
                if (target != idx)
                {
                    if (m_PrinterUri[idx] != null && cnt < tmp_PrinterUri.Length)
                    {
                        tmp_PrinterUri[cnt] = m_PrinterUri[idx].Clone();
                    }
                    // cnt advances even for null slots, so entries after the removed index shift
                    // down by exactly one; for example, removing index 1 of 3 moves index 2 to
                    // index 1.
                    cnt++;
                }
            }
            m_PrinterUri = tmp_PrinterUri;
        }

        /// <summary>値の数を取得する</summary>
        public string ArraySize
        {
            get
            {
                // Null is reported as "0"; otherwise the result is the length as decimal text,
                // which counts null slots too.
                return (m_PrinterUri == null) ? "0" : m_PrinterUri.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>プリンタURI一覧を取得および設定する</summary>
        [System.Xml.Serialization.XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri
        {
            // Because of the XmlElement attribute, XmlSerializer writes each entry as a repeated
            // PrinterUri element with no wrapping element. The getter returns the live array, so
            // assigning into its slots bypasses Add's cloning.
            get { return m_PrinterUri; }
            set { m_PrinterUri = value; }
        }
    }
}
