/*
 * XML-serializable holder for an array of FaxMap entries, where a null array means no entries. Add
 * and RemoveAt rebuild the array on each call, cloning every kept element and the added one. The
 * FaxMap property hands out and accepts the array itself without copying. Clone and Equals walk
 * the array element by element, relying on FaxMap.Clone and FaxMap.Equals. ArraySize reports the
 * current count as a string.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS {
    /// <summary>
    /// サーバで保持しているFaxMapListクラスのOpenAPI添付クラスです。
    /// </summary>
    public class FaxMapList {
        private FaxMap[] m_FaxMap;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public FaxMapList() {
            // Null stands for empty here: ArraySize reports "0", and Clone keeps the array null.
            m_FaxMap = null;
        }
        /// <summary>
        /// このインスタンスの複製を作成します。
        /// </summary>
        /// <returns>複製されたインスタンス。</returns>
        public FaxMapList Clone() {
            FaxMapList mapList = new FaxMapList();

            if (m_FaxMap != null)
            {
                // The copy keeps the same length and leaves null slots null, so the clone shares
                // no FaxMap objects with this list.
                mapList.m_FaxMap = new FaxMap[m_FaxMap.Length];
                for (int index = 0; index < m_FaxMap.Length; index++)
                {
                    if (m_FaxMap[index] != null)
                    {
                        mapList.m_FaxMap[index] = m_FaxMap[index].Clone();
                    }
                }
            }

            return mapList;
        }
        /// <summary>
        /// 指定されたオブジェクトを、現在のオブジェクトと比較します。
        /// </summary>
        /// <param name="obj">現在のインスタンスと比較するオブジェクト。</param>
        /// <returns>objが現在のインスタンスと等しい場合はtrue、異なる場合はfalse。</returns>
        public bool Equals(FaxMapList obj) {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array equals only a null array. An empty array and a null one compare
                    // as different, and an empty array results from removing the last entry.
                    if ((m_FaxMap == null && obj.FaxMap != null) ||
                        (m_FaxMap != null && obj.FaxMap == null)) {
                            return false;
                    }
                    else if ((m_FaxMap != null && obj.FaxMap != null) &&
                             (m_FaxMap.Length != obj.FaxMap.Length)) {
                            return false;
                    }
                    else if ((m_FaxMap != null && obj.FaxMap != null) &&
                             (m_FaxMap.Length == obj.FaxMap.Length)) {
                        // The lengths match at this point. Each slot must be null in both lists or
                        // equal by FaxMap.Equals, and the first mismatch returns false.
                        for (int index = 0; index < m_FaxMap.Length; index++) {
                            if ((m_FaxMap[index] == null && obj.FaxMap[index] != null) ||
                                (m_FaxMap[index] != null && obj.FaxMap[index] == null)) {
                                    return false;
                            }
                            else if ((m_FaxMap[index] != null && obj.FaxMap[index] != null) &&
                                     (!obj.FaxMap[index].Equals(m_FaxMap[index]))) {
                                    return false;
                            }
                        }
                    }
                }
                else {
                    return false;
                }
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// 情報を配列に追加する。
        /// </summary>
        /// <param name="target">追加する対象。</param>
        /// <returns>追加先インデックス</returns>
        public int Add(FaxMap target) {
            // Each add allocates an array one element longer and clones every existing element, so
            // n adds cost work in proportion to n squared. A null target throws
            // NullReferenceException at its Clone call.
            if (m_FaxMap == null) {
                m_FaxMap = new FaxMap[0];
            }
            FaxMap[] tmpMap = new FaxMap[m_FaxMap.Length + 1];
            for (int index = 0; index < m_FaxMap.Length; index++) {
                if (m_FaxMap[index] != null) {
                    tmpMap[index] = m_FaxMap[index].Clone();
                }
            }
            // The stored entry is a clone, so later changes to target do not reach the list. The
            // return value is its index, for example 2 when two entries were already present.
            tmpMap[m_FaxMap.Length] = target.Clone();
            m_FaxMap = tmpMap;
            return (m_FaxMap.Length - 1);
        }
        /// <summary>
        /// 対象の情報を配列から削除する。
        /// </summary>
        /// <param name="target">削除する対象。</param>
        public void RemoveAt(int target) {
            if (m_FaxMap == null) {
                return;
            }

            // Out-of-range indexes, negatives included, are ignored without an exception.
            if (target < 0 || target >= m_FaxMap.Length) {
                return;
            }

            int tmpIndex = 0;
            // Removing index 1 from [a, b, c] gives clones of a and c. Removing the only entry
            // leaves an empty array rather than null.
            FaxMap[] tmpMap = new FaxMap[m_FaxMap.Length - 1];
            for (int index = 0; index < m_FaxMap.Length; index++) {
                if (target != index) {
                    if ((m_FaxMap[index] != null) && (tmpIndex < tmpMap.Length)) {
                        tmpMap[tmpIndex] = m_FaxMap[index].Clone();
                    }
                    ++tmpIndex;
                }
            }
            m_FaxMap = tmpMap;
        }
        public string ArraySize {
            // The count always comes from the array. The empty setter discards any value assigned
            // to it, for example during XML deserialization.
            get {
                if (m_FaxMap == null) {
                    return "0";
                }
                else {
                    return m_FaxMap.Length.ToString();
                }
            }
            set { }
        }
        /// <summary>
        /// FaxMap情報のalias情報と送信先情報の組の配列を指定します。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FaxMap")]
        public FaxMap[] FaxMap {
            // Returns the live array, so edits made through it bypass the cloning done by Add and
            // RemoveAt.
            get {
                return m_FaxMap;
            }
            set {
                m_FaxMap = value;
            }
        }
    }
}
