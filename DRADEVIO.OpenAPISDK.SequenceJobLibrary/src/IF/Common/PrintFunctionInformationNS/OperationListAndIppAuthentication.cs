/*
 * Holds two data types: a list of Operation entries kept in a plain array, and a set of
 * authentication strings used when a print job is submitted. The list never resizes in place. Add
 * and RemoveAt each build a new array one element longer or shorter and fill it with clones, so
 * after a removal the indexes of later entries shift down by one. Clone and Equals walk the array
 * element by element, treating null slots and a null array as values of their own. The
 * authentication type only stores, copies and compares its five strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{

    #region OperationList

    /// <summary>
    /// 通知(JobEnd, Polling)操作 リスト
    /// </summary>
    public class OperationList
    {
        #region メンバ宣言
        /// <summary>
        /// 通知(JobEnd, Polling)操作
        /// </summary>
        private Operation[] m_Operation;

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperationList()
        {
            // A null array stands for an empty list. ArraySize reports it as "0", and Add replaces
            // it with a real array on first use.
            m_Operation = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns> 自身のディープ・コピー</returns>
        public OperationList Clone()
        {
            OperationList clone = new OperationList();

            // A null array stays null in the copy, and a zero-length array is copied as a
            // zero-length array, so each clone compares the same way its source did.
            if (m_Operation != null)
            {
                clone.Operation = new Operation[m_Operation.Length];
                for (int i = 0; i < m_Operation.Length; i++)
                {
                    // Null slots are left null in the new array, so the copy keeps the same length
                    // and positions as the source.
                    if (m_Operation[i] != null)
                    {
                        clone.Operation[i] = m_Operation[i].Clone();
                    }
                }
            }

            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj"> 比較対象との差分を確認するインスタンス</param>
        /// <returns>比較結果(true:差分がない、false:差分がある)</returns>
        public bool Equals(OperationList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and a zero-length array are not equal here, even though both
                    // report ArraySize "0".
                    if ((m_Operation == null) && (obj.Operation != null) ||
                        (m_Operation != null) && (obj.Operation == null))
                    {
                        return false;
                    }
                    else if ((m_Operation != null) && (obj.Operation != null))
                    {
                        // Arrays of different length differ at once. Otherwise elements are
                        // compared by position, so the same operations in another order are
                        // unequal.
                        if (m_Operation.Length != obj.Operation.Length)
                        {
                            return false;
                        }
                        else
                        {
                            for (int index = 0; index < m_Operation.Length; index++)
                            {
                                // A slot that is null on one side only is a difference, and two
                                // null slots match. Two non-null slots are compared by calling
                                // Equals on the argument's element.
                                if ((m_Operation[index] == null) && (obj.Operation[index] != null) ||
                                    (m_Operation[index] != null) && (obj.Operation[index] == null))
                                {
                                    return false;
                                }
                                else if ((m_Operation[index] != null) && (obj.Operation[index] != null) &&
                                         (!obj.Operation[index].Equals(m_Operation[index])))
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// リスト追加
        /// </summary>
        /// <param name="target">追加対象要素</param>
        /// <returns>追加された場所(0～)</returns>
        public int Add(Operation target)
        {
            if (m_Operation == null)
            {
                m_Operation = new Operation[0];
            }
            // Example: with two existing elements the new array has length 3. The old two are
            // cloned into indexes 0 and 1, the target's clone goes to index 2, and 2 is returned.
            Operation[] clonea = new Operation[m_Operation.Length + 1];
            for (int i = 0; i < m_Operation.Length; i++)
            {
                if (m_Operation[i] != null)
                {
                    clonea[i] = m_Operation[i].Clone();
                }
            }
            // Only a clone of the target is stored, so later changes to the caller's object do not
            // reach the list. A null target throws NullReferenceException here, before m_Operation
            // is replaced, which leaves the list unchanged.
            clonea[m_Operation.Length] = target.Clone();
            m_Operation = clonea;
            return m_Operation.Length - 1;
        }

        /// <summary>
        /// リスト削除
        /// </summary>
        /// <param name="target">削除対象要素の場所(0～)</param>
        public void RemoveAt(int target)
        {
            if (m_Operation == null)
            {
                return;
            }
            // An index outside 0 to Length-1 is ignored silently, with no exception and no change.
            if (target < 0 || target >= m_Operation.Length)
            {
                return;
            }
            // j is the write position in the shorter array. It advances for every kept slot, null
            // or not, so nulls keep their relative places. Example: removing index 1 from [A,B,C]
            // puts clones of A at 0 and C at 1.
            int j = 0;
            Operation[] clonea = new Operation[m_Operation.Length - 1];
            for (int i = 0; i < m_Operation.Length; i++)
            {
                if (target != i)
                {
                    if (m_Operation[i] != null && j < clonea.Length)
                    {
                        clonea[j] = m_Operation[i].Clone();
                    }
                    j++;
                }
            }
            // Removing the only element leaves a zero-length array rather than null, and ArraySize
            // still reads "0" through Length.
            m_Operation = clonea;
        }
        
        #endregion

        #region プロパティ定義
        /// <summary>
        /// 配列要素数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is computed from the array on every read and returned as a string.
                if (m_Operation == null)
                {
                    return "0";
                }
                return m_Operation.Length.ToString();
            }
            set
            {

            }

        }

        /// <summary>
        /// 通知(JobEnd, Polling)操作
        /// </summary>
        [XmlElement("Operation")]
        public Operation[] Operation
        {
            // The setter stores the given array itself, not a copy, whereas Add and RemoveAt
            // always swap in a fresh array. XmlElement makes the XML serializer write each entry
            // as a repeated Operation element with no wrapping element.
            set { m_Operation = value; }
            get { return m_Operation; }
        }
        #endregion

    }
    #endregion
    #region IppAuthentication

    /// <summary>
    /// 印刷ジョブ投入時 認証情報
    /// </summary>
    public class IppAuthentication
    {
        #region メンバ宣言
        /// <summary>
        ///  の有効設定
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// 認証タイプ
        /// </summary>
        private string m_AuthenticationType;
        /// <summary>
        /// ユーザ名
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// パスワード
        /// </summary>
        private string m_Password;
        /// <summary>
        /// 認証領域
        /// </summary>
        private string m_Realm;
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IppAuthentication()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns> 自身のディープ・コピー</returns>
        public IppAuthentication Clone()
        {
            // All five strings, including the password, are copied by reference; strings are
            // immutable, so the clone is independent.
            IppAuthentication clone = new IppAuthentication();
            clone.Enable = m_Enable;
            clone.AuthenticationType = m_AuthenticationType;
            clone.UserName = m_UserName;
            clone.Password = m_Password;
            clone.Realm = m_Realm;

            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj"> 比較対象との差分を確認するインスタンス</param>
        /// <returns>比較結果(true:差分がない、false:差分がある)</returns>
        public bool Equals(IppAuthentication obj)
        {
            if (obj != null)
            {
                // Every field, including Password and Realm, is compared with ordinal,
                // case-sensitive String.Equals. Both null counts as a match, and null on one side
                // only counts as a difference.
                if ((m_Enable == null) && (obj.Enable != null) ||
                    (m_Enable != null) && (obj.Enable == null))
                {
                    return false;
                }
                else if ((m_Enable != null) && (obj.Enable != null) &&
                         (!obj.Enable.Equals(m_Enable)))
                {
                    return false;
                }
                if ((m_AuthenticationType == null) && (obj.AuthenticationType != null) ||
                    (m_AuthenticationType != null) && (obj.AuthenticationType == null))
                {
                    return false;
                }
                else if ((m_AuthenticationType != null) && (obj.AuthenticationType != null) &&
                         (!obj.AuthenticationType.Equals(m_AuthenticationType)))
                {
                    return false;
                }
                if ((m_UserName == null) && (obj.UserName != null) ||
                    (m_UserName != null) && (obj.UserName == null))
                {
                    return false;
                }
                else if ((m_UserName != null) && (obj.UserName != null) &&
                         (!obj.UserName.Equals(m_UserName)))
                {
                    return false;
                }
                if ((m_Password == null) && (obj.Password != null) ||
                    (m_Password != null) && (obj.Password == null))
                {
                    return false;
                }
                else if ((m_Password != null) && (obj.Password != null) &&
                         (!obj.Password.Equals(m_Password)))
                {
                    return false;
                }
                if ((m_Realm == null) && (obj.Realm != null) ||
                    (m_Realm != null) && (obj.Realm == null))
                {
                    return false;
                }
                else if ((m_Realm != null) && (obj.Realm != null) &&
                         (!obj.Realm.Equals(m_Realm)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
        }

        #endregion

        #region プロパティ定義
        /// <summary>
        ///  の有効設定
        /// </summary>
        public string Enable
        {
            // Enable and the other fields are plain strings, stored as given with no parsing or
            // validation.
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        /// <summary>
        /// 認証タイプ
        /// </summary>
        public string AuthenticationType
        {
            set { m_AuthenticationType = value; }
            get { return m_AuthenticationType; }
        }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            set { m_Password = value; }
            get { return m_Password; }
        }

        /// <summary>
        /// 認証領域
        /// </summary>
        public string Realm
        {
            set { m_Realm = value; }
            get { return m_Realm; }
        }
        #endregion

    }
    #endregion

}
