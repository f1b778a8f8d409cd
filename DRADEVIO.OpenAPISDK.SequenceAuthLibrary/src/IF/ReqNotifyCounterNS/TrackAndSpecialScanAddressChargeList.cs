/*
 * Holds two classes: a Track with a single ID string, and a list of SpecialScanAddressCharge
 * elements kept in an array. Both offer Clone and Equals. The list also appends and removes by
 * index, and it reports its size as text. Add and RemoveAt rebuild the array from the Clone
 * results of the elements they keep, while the property setter stores a given array unchanged. The
 * array may be null or zero-length, and Equals treats these as different.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    /// <summary>
    /// 操作項目を保持するクラス
    /// </summary>
    public class Track
    {
        /// <summary>
        /// Kept as text, so "5" and "05" are different IDs to Equals.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Track()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public Track Clone()
        {
            Track ret = new Track();

            ret.ID = this.m_ID;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(Track obj)
        {
            if (obj == null)
            {
                return false;
            }

            // ID
            if (this.m_ID == null && obj.ID != null ||
                this.m_ID != null && obj.ID == null) return false;
            if (this.m_ID != null && obj.ID != null)
            {
                // Both sides are non-null here; the compare is ordinal and case-sensitive.
                if (this.m_ID != obj.ID) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string ID
        {
            get { return m_ID; }
            set { this.m_ID = value; }
        }
    }
    /// <summary>
    /// 些細宛先課金リスト情報を保持するクラス
    /// </summary>
    public class SpecialScanAddressChargeList
    {
        /// <summary>
        /// Null until Add runs or the setter assigns an array; ArraySize reports "0" while it is
        /// null.
        /// </summary>
        private SpecialScanAddressCharge[] m_SpecialScanAddressCharge;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpecialScanAddressChargeList()
        {
            this.m_SpecialScanAddressCharge = null;
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public SpecialScanAddressChargeList Clone()
        {
            // The copy has the same length, and each non-null slot holds that element's Clone
            // result; null slots stay null at the same index.
            SpecialScanAddressChargeList ret = new SpecialScanAddressChargeList();

            if (this.m_SpecialScanAddressCharge != null)
            {
                ret.SpecialScanAddressCharge = new SpecialScanAddressCharge[this.m_SpecialScanAddressCharge.Length];
                for (int i = 0; i < this.m_SpecialScanAddressCharge.Length; i++)
                {
                    if (this.m_SpecialScanAddressCharge[i] != null)
                    {
                        ret.SpecialScanAddressCharge[i] = this.m_SpecialScanAddressCharge[i].Clone();
                    }
                }
            }

            return ret;

        }
        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(SpecialScanAddressChargeList obj)
        {
            if (obj == null)
            {
                return false;
            }

            // SpecialScanAddressCharge
            if (obj != null)
            {
                // Null against a zero-length array fails here: only null matches null.
                if (this.m_SpecialScanAddressCharge == null && obj.SpecialScanAddressCharge != null ||
                    this.m_SpecialScanAddressCharge != null && obj.SpecialScanAddressCharge == null) return false;
                if (this.m_SpecialScanAddressCharge != null && obj.SpecialScanAddressCharge != null)
                {
                    // Different lengths end the check at once; equal lengths are then compared
                    // slot by slot, so order matters.
                    if (this.m_SpecialScanAddressCharge.Length != obj.SpecialScanAddressCharge.Length) return false;
                    for (int i = 0; i < this.m_SpecialScanAddressCharge.Length; i++)
                    {
                        if (this.m_SpecialScanAddressCharge[i] == null && obj.SpecialScanAddressCharge[i] != null ||
                            this.m_SpecialScanAddressCharge[i] != null && obj.SpecialScanAddressCharge[i] == null) return false;
                        if (this.m_SpecialScanAddressCharge[i] != null && obj.SpecialScanAddressCharge[i] != null)
                        {
                            // Called on the argument's element with this list's element at the
                            // same index.
                            if (obj.SpecialScanAddressCharge[i].Equals(this.m_SpecialScanAddressCharge[i]) == false) return false;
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
        /// <summary>
        /// 配列に要素を追加する
        /// </summary>
        /// <param name="target">追加する要素</param>
        /// <returns>配列の末尾</returns>
        public int Add(SpecialScanAddressCharge target)
        {
            // Starting from an empty array lets the first append take the same path as later ones.
            if (this.m_SpecialScanAddressCharge == null)
            {
                this.m_SpecialScanAddressCharge = new SpecialScanAddressCharge[0];
            }

            // Example: with 3 elements the new array has 4 slots. Slots 0 to 2 get the Clone
            // results of the old elements, slot 3 gets the new one, and 3 is returned.
            SpecialScanAddressCharge[] tmp_list = new SpecialScanAddressCharge[this.m_SpecialScanAddressCharge.Length + 1];
            for (int i = 0; i < this.m_SpecialScanAddressCharge.Length; i++)
            {
                if (this.m_SpecialScanAddressCharge[i] != null)
                {
                    tmp_list[i] = this.m_SpecialScanAddressCharge[i].Clone();
                }
            }
            // target must not be null, since Clone is called on it; the slot receives the Clone
            // result, not the caller's object.
            tmp_list[this.m_SpecialScanAddressCharge.Length] = target.Clone();

            this.m_SpecialScanAddressCharge = tmp_list;
            // Returns the index of the new element, which is the new length minus one.
            return (this.m_SpecialScanAddressCharge.Length - 1);

        }

        /// <summary>
        /// 配列から要素を削除する
        /// </summary>
        /// <param name="target">削除する要素位置</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0..Length-1 leaves the list as it is, with nothing
            // returned to signal it.
            if (this.m_SpecialScanAddressCharge == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_SpecialScanAddressCharge.Length)
            {
                return;
            }

            int j = 0;
            // Example: removing index 0 from [a, b, c] moves b to slot 0 and c to slot 1. j
            // advances for every kept position, null ones included, so null slots shift down along
            // with their neighbours.
            SpecialScanAddressCharge[] tmp_list = new SpecialScanAddressCharge[this.m_SpecialScanAddressCharge.Length - 1];
            for (int i = 0; i < this.m_SpecialScanAddressCharge.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_SpecialScanAddressCharge[i] != null
                        && j < tmp_list.Length)
                    {
                        tmp_list[j] = this.m_SpecialScanAddressCharge[i].Clone();
                    }
                    j++;
                }
            }

            // Removing the last remaining element leaves a zero-length array, not null.
            this.m_SpecialScanAddressCharge = tmp_list;

        }

        /// <summary>
        /// 可変長項目の配列数を取得する
        /// </summary>
        /// <value>
        /// 可変長項目の配列数を取得する
        /// </value>
        public string ArraySize
        {
            get
            {
                // A null array and an empty one both report "0".
                if (this.m_SpecialScanAddressCharge == null)
                {
                    return "0";
                }
                return this.m_SpecialScanAddressCharge.Length.ToString();
            }
            // An empty setter makes the property read/write, which XmlSerializer needs before it
            // writes it. A value read from XML is ignored, and the count is derived from the
            // array.
            set    // ダミー
            {

            }

        }

        /// <summary>
        /// 配列型データ種類を取得する
        /// </summary>
        /// <value>
        /// 配列型データ種類を取得する
        /// </value>
        [XmlElement("SpecialScanAddressCharge")]
        public SpecialScanAddressCharge[] SpecialScanAddressCharge
        {
            // XmlElement on an array makes XmlSerializer write each item as a repeated
            // SpecialScanAddressCharge element with no wrapper. The setter stores the given array
            // without cloning its elements.
            get { return m_SpecialScanAddressCharge; }
            set { this.m_SpecialScanAddressCharge = value; }
        }
    }

}
