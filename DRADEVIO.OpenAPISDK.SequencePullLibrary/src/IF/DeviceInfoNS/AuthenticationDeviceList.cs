/*
 * Wraps an array of authentication device entries for XML serialization and gives it list-like Add
 * and RemoveAt operations. Neither operation resizes in place: each builds a new array, fills it
 * with clones of the kept entries and replaces the field, so references a caller held to old
 * elements no longer belong to the list. Clone and Equals walk the array slot by slot, keep null
 * slots as null, and treat a null array and an empty array as different states.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// 認証装置情報一覧を表現するクラス
    /// </summary>
    public class AuthenticationDeviceList
    {
        
        /// <summary>認証装置リストの配列</summary>
        private AuthenticationDevice[] m_AuthenticationDevice;
        
        /// <summary>
        /// デフォルトコンストラクタ
        /// <p>
        /// <b>説明</b><br>
        /// 各種設定項目を初期化する。
        /// </p>
        /// </summary>
        public AuthenticationDeviceList()
        {
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// このクラスのインスタンスを複製した新しいクラスのインスタンスを生成します。
        /// </summary>
        /// <returns>複製された新しいクラスのインスタンス</returns>
        public AuthenticationDeviceList Clone()
        {
            // A null array stays null in the copy; otherwise the copy has the same length, each
            // non-null entry is cloned, and null slots remain null.
            AuthenticationDeviceList oClone = new AuthenticationDeviceList();

            if (this.m_AuthenticationDevice != null)
            {
                oClone.AuthenticationDevice = new AuthenticationDevice[this.m_AuthenticationDevice.Length];
                for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
                {
                    if (this.m_AuthenticationDevice[i] != null)
                    {
                        oClone.AuthenticationDevice[i] = this.m_AuthenticationDevice[i].Clone();
                    }
                }
            }

            return oClone;
        }

        /// <summary>
        /// 他の AuthenticationDeviceList クラスのインスタンスが、
        /// 現在の AuthenticationDeviceList クラスのインスタンスが同一であるかを判定します。 
        /// </summary>
        /// <param name="obj">判定の対象となるオブジェクト</param> 
        /// <returns>他の AuthenticationDeviceList クラスのインスタンスと bool クラスが同一であるかを判定された結果</returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            // A null argument is unequal. Otherwise both arrays must be null or both set, have the
            // same length and match slot by slot, where two null slots match and one null slot
            // does not, so an empty array never equals a null one.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_AuthenticationDevice == null) && (obj.AuthenticationDevice != null)
                        || (this.m_AuthenticationDevice != null) && (obj.AuthenticationDevice == null))
                    {
                        return false;
                    }
                    if ((this.m_AuthenticationDevice != null) && (obj.AuthenticationDevice != null))
                    {
                        if (!(this.m_AuthenticationDevice.Length == obj.AuthenticationDevice.Length))
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
                        {
                            if ((this.m_AuthenticationDevice[i] == null) && (obj.AuthenticationDevice[i] != null)
                                || (this.m_AuthenticationDevice[i] != null) && (obj.AuthenticationDevice[i] == null))
                            {
                                return false;
                            }
                            if ((this.m_AuthenticationDevice[i] != null) && (obj.AuthenticationDevice[i] != null))
                            {
                                if (!obj.AuthenticationDevice[i].Equals(this.m_AuthenticationDevice[i]))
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
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 配列に値を追加する
        /// <p>
        /// <b>説明</b><br>
        /// AuthenticationDeviceListクラスで使われる配列に値を追加する。<br>
        /// 配列が存在しない場合はインスタンスを生成し新たに配列の１つ目の値として格納する。
        /// </p>
        /// </summary>
        /// <param name="target">追加したい値</param>
        /// <returns>配列内の挿入位置</returns>
        public int Add(AuthenticationDevice target)
        {
            // A null array is treated as empty, so the first Add yields a one-element array and
            // returns 0.
            if (m_AuthenticationDevice == null)
            {
                m_AuthenticationDevice = new AuthenticationDevice[0];
            }
            // Every existing non-null entry is cloned into a longer array; for example, with 2
            // entries the new array has length 3, the target goes to index 2 and 2 is returned.
            AuthenticationDevice[] arrayOld = new AuthenticationDevice[m_AuthenticationDevice.Length + 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (m_AuthenticationDevice[i] != null)
                {
                    arrayOld[i] = m_AuthenticationDevice[i].Clone();
                }
            }
            // The target is stored as a clone, so it must not be null, and later changes to the
            // caller's object do not affect the list.
            arrayOld[m_AuthenticationDevice.Length] = target.Clone();
            m_AuthenticationDevice = arrayOld;

            return m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// 配列から値を削除する
        /// <p>
        /// <b>説明</b><br>
        /// AuthenticationDeviceListクラスで使われる配列から、指定された位置にある値を削除する。<br>
        /// 配列が存在しない場合、もしくは与えられた位置が配列数を超えた場合は、何も行わないで正常に処理を抜ける。
        /// </p>
        /// </summary>
        /// <param name="target">削除したい値の位置</param>
        public void RemoveAt(int target)
        {
            if (m_AuthenticationDevice == null)
            {
                return;
            }

            // An index outside 0 to Length-1 leaves the array untouched and raises no error.
            if (target < 0 || target >= m_AuthenticationDevice.Length)
            {
                return;
            }
            // arrayLength advances for every kept slot, null ones included, so the remaining
            // entries keep their order; removing index 1 from three entries moves entries 0 and 2
            // to positions 0 and 1.
            int arrayLength = 0;
            AuthenticationDevice[] arrayOld = new AuthenticationDevice[m_AuthenticationDevice.Length - 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (target != i)
                {
                    if (m_AuthenticationDevice[i] != null)
                    {
                        if (arrayLength < arrayOld.Length)
                        {
                            arrayOld[arrayLength] = m_AuthenticationDevice[i].Clone();
                        }
                    }
                    arrayLength++;
                }
            }
            // Removing the only entry leaves an empty array rather than null, so ArraySize reports
            // "0", yet Equals treats the list as different from one whose array was never created.
            m_AuthenticationDevice = arrayOld;
        }

        /// <summary>認証装置リスト配列長</summary>
        public string ArraySize
        {
            get
            {
                if (m_AuthenticationDevice == null)
                {
                    return "0";
                }

                return m_AuthenticationDevice.Length.ToString();
            }
            // The empty setter makes the property read/write, which XmlSerializer needs in order
            // to write it out; a value read back from XML is dropped, so the size always follows
            // the array.
            set
            {
                // 何も行わない
            }
        }

        /// <summary>認証装置リスト</summary>
        [XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice
        {
            // XmlElement makes each entry appear as a repeated AuthenticationDevice element
            // directly inside the list element with no wrapping element; the setter stores the
            // given array itself, not a copy.
            get
            {
                return m_AuthenticationDevice;
            }
            set
            {
                m_AuthenticationDevice = value;
            }
        }
    }
}
