/*
 * Keeps a variable-length array of SpecialAddress elements and offers copy, equality, append and
 * remove-by-index on it, with the element count exposed as text. The array starts as null. Add
 * turns null into a one-element array, and RemoveAt can shrink the array to zero length, so both
 * null and empty are possible and Equals tells them apart. Add and RemoveAt each build a new array
 * and fill it with the Clone results of the elements they keep. The SpecialAddress property setter
 * stores whatever array it is given, unchanged. Null slots already in the array are carried over
 * by Clone, Add and RemoveAt.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressListNS
{

    /// <summary>
    /// 些細宛先リスト情報を保持するクラス
    /// </summary>
    public class SpecialAddressList
    {
        /// <summary>
        /// Null until Add runs or the setter assigns an array; ArraySize reports "0" while it is
        /// null.
        /// </summary>
        private SpecialAddress[] m_SpecialAddress;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpecialAddressList()
        {
            this.m_SpecialAddress = null;
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public SpecialAddressList Clone()
        {
            // The new array has the same length, and each non-null slot holds that element's Clone
            // result. A 3-element array with a null in the middle clones to 3 slots with the
            // middle one still null.
            SpecialAddressList ret = new SpecialAddressList();

            if (this.m_SpecialAddress != null)
            {
                ret.SpecialAddress = new SpecialAddress[this.m_SpecialAddress.Length];
                for (int i = 0; i < this.m_SpecialAddress.Length; i++)
                {
                    if (this.m_SpecialAddress[i] != null)
                    {
                        ret.SpecialAddress[i] = this.m_SpecialAddress[i].Clone();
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
        public bool Equals(SpecialAddressList obj)
        {
            if (obj == null)
            {
                return false;
            }

            // SpecialAddress
            if (obj != null)
            {
                // A null array and a zero-length array are not equal: when only one side is null
                // this returns false before any lengths are looked at.
                if (this.m_SpecialAddress == null && obj.SpecialAddress != null ||
                    this.m_SpecialAddress != null && obj.SpecialAddress == null) return false;
                if (this.m_SpecialAddress != null && obj.SpecialAddress != null)
                {
                    // Arrays are compared position by position, so the same elements in another
                    // order are unequal.
                    if (this.m_SpecialAddress.Length != obj.SpecialAddress.Length) return false;
                    for (int i = 0; i < this.m_SpecialAddress.Length; i++)
                    {
                        if (this.m_SpecialAddress[i] == null && obj.SpecialAddress[i] != null ||
                            this.m_SpecialAddress[i] != null && obj.SpecialAddress[i] == null) return false;
                        if (this.m_SpecialAddress[i] != null && obj.SpecialAddress[i] != null)
                        {
                            // Element equality is handed to the argument's element, which is
                            // called with this list's element at the same index.
                            if (obj.SpecialAddress[i].Equals(this.m_SpecialAddress[i]) == false) return false;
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
        public int Add(SpecialAddress target)
        {
            // Turning null into an empty array lets the copy below run the same way for the first
            // element as for later ones.
            if (this.m_SpecialAddress == null)
            {
                this.m_SpecialAddress = new SpecialAddress[0];
            }

            // Example: with 2 elements the new array has 3 slots. The old elements go to slots 0
            // and 1 as Clone results, the new one goes to slot 2, and 2 is returned.
            SpecialAddress[] tmp_list = new SpecialAddress[this.m_SpecialAddress.Length + 1];
            for (int i = 0; i < this.m_SpecialAddress.Length; i++)
            {
                if (this.m_SpecialAddress[i] != null)
                {
                    tmp_list[i] = this.m_SpecialAddress[i].Clone();
                }
            }
            // target must not be null, since Clone is called on it; the slot receives the Clone
            // result, not the object passed in.
            tmp_list[this.m_SpecialAddress.Length] = target.Clone();

            this.m_SpecialAddress = tmp_list;
            // Returns the index of the appended element, which is the new length minus one.
            return (this.m_SpecialAddress.Length - 1);

        }

        /// <summary>
        /// 配列から要素を削除する
        /// </summary>
        /// <param name="target">削除する要素位置</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0..Length-1, leaves the list unchanged and nothing
            // signals it to the caller.
            if (this.m_SpecialAddress == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_SpecialAddress.Length)
            {
                return;
            }

            int j = 0;
            // Example: removing index 1 from [a, b, c] puts a in slot 0 and c in slot 1. j counts
            // only the kept positions and also advances past null slots, so a null keeps its place
            // relative to its neighbours.
            SpecialAddress[] tmp_list = new SpecialAddress[this.m_SpecialAddress.Length - 1];
            for (int i = 0; i < this.m_SpecialAddress.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_SpecialAddress[i] != null
                        && j < tmp_list.Length)
                    {
                        tmp_list[j] = this.m_SpecialAddress[i].Clone();
                    }
                    j++;
                }
            }

            // Removing the only element leaves a zero-length array, not null; ArraySize then reads
            // "0" from Length.
            this.m_SpecialAddress = tmp_list;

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
                // A null array reports "0", the same text as an empty array.
                if (this.m_SpecialAddress == null)
                {
                    return "0";
                }
                return this.m_SpecialAddress.Length.ToString();
            }
            // An empty setter makes this a read/write property, which XmlSerializer needs before
            // it writes the property. A value read back from XML is discarded, and the count
            // always comes from the array.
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
        [XmlElement("SpecialAddress")]
        public SpecialAddress[] SpecialAddress
        {
            // XmlElement on an array makes XmlSerializer write each item as a repeated
            // SpecialAddress element with no wrapper element. The setter stores the given array as
            // is, without the per-element Clone that Add and RemoveAt do.
            get { return m_SpecialAddress; }
            set { this.m_SpecialAddress = value; }
        }
    }

}
