/*
 * Keeps an ordered array of AuthenticationServerInformation entries and manages it as an
 * immutable-style list. Add and RemoveAt each build a new array of cloned entries and swap it in.
 * References held from the array getter therefore stop reflecting the list after any change. Clone
 * and Equals work element by element, and ArraySize reports the count as a string. The array
 * starts as null, and Add or RemoveAt are the only members here that turn it into an array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// 認証サーバ情報(認証サーバ登録機能)一覧を表すクラス</summary>
    public class AuthenticationServerInformationList
    {
        // Field情報
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;

        /// <summary>
        /// コンストラクタです。</summary>
        public AuthenticationServerInformationList()
        {
            // Null, not an empty array, marks a list that has never had entries. Clone, Equals and
            // ArraySize each handle this case separately.
            m_AuthenticationServerInformation = null;
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public AuthenticationServerInformationList Clone()
        {
            // A null array in the source gives a null array in the copy.
            AuthenticationServerInformationList result = new AuthenticationServerInformationList();
            // unknown配列
            if (m_AuthenticationServerInformation != null)
            {
                // The copy has the same length as the source. Null slots keep their positions
                // because the new array starts with nulls.
                result.AuthenticationServerInformation = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length];

                for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                {
                    // Null entries are skipped, so they stay null at the same index.
                    if (m_AuthenticationServerInformation[i] != null)
                    {
                        result.AuthenticationServerInformation[i] = m_AuthenticationServerInformation[i].Clone();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// オブジェクトの情報が等しいか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(AuthenticationServerInformationList obj)
        {
            bool result = false;

            if (obj != null)
            {
                if (obj != null)
                {
                    // unknown
                    if (m_AuthenticationServerInformation == null && obj.AuthenticationServerInformation != null ||
                        m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation == null)
                    {
                        return false;
                    }
                    else if(m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation != null)
                    {
                        // Arrays of different length are unequal before any element is looked at.
                        if (m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length)
                        {
                            return false;
                        }

                        // Entries are compared in order, so the same entries in a different order
                        // count as unequal.
                        for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                        {
                            // unknown
                            if (m_AuthenticationServerInformation[i] == null && obj.AuthenticationServerInformation[i] != null ||
                                m_AuthenticationServerInformation[i] != null && obj.AuthenticationServerInformation[i] == null
                                )
                            {
                                return false;
                            }
                            else if (m_AuthenticationServerInformation[i] != null && obj.AuthenticationServerInformation[i] != null)
                            {
                                // Each element pair is compared by the other list's element
                                // Equals. A null in the same slot of both lists counts as equal.
                                if (!obj.AuthenticationServerInformation[i].Equals(m_AuthenticationServerInformation[i]))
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
        /// AuthenticationServerInformation属性のAuthenticationServerInformation配列に要素追加を行います。</summary>
        public int Add(AuthenticationServerInformation target)
        {
            // The first Add turns a null array into an empty one, so the rest of the method always
            // has a length to work with.
            if (m_AuthenticationServerInformation == null)
            {
                m_AuthenticationServerInformation = new AuthenticationServerInformation[0];
            }
            // Example: with 2 entries, a 3-slot array is built, the existing entries are cloned
            // into slots 0 and 1, and the new entry goes into slot 2.
            AuthenticationServerInformation[] added = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length + 1];
            for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
            {
                if (m_AuthenticationServerInformation[i] != null)
                {
                    // Existing entries are cloned again on every Add, so element references taken
                    // before the call no longer belong to the list.
                    added[i] = m_AuthenticationServerInformation[i].Clone();
                }
            }
            // The list stores a clone of target, so later changes to the caller's object do not
            // reach it. A null target fails at this call.
            added[m_AuthenticationServerInformation.Length] = target.Clone();
            m_AuthenticationServerInformation = added;
            // Returns the index of the entry just appended, which is the old length. In the
            // example above, that is 2.
            return (m_AuthenticationServerInformation.Length - 1); // 末尾のインデックス
        }

        /// <summary>
        /// AuthenticationServerInformation属性のAuthenticationServerInformation配列から要素削除を行います。</summary>
        public void RemoveAt(int target)
        {
            if (m_AuthenticationServerInformation == null)
            {
                return;
            }

            // An index outside 0 to length-1 is ignored without any error, and the array stays
            // unchanged.
            if (target < 0 || target >= m_AuthenticationServerInformation.Length)
            {
                return;
            }

            int index = 0;
            // Example: removing index 1 from 3 entries gives a 2-slot array with the old entries 0
            // and 2 in slots 0 and 1. Removing the only entry leaves an empty array, not null.
            AuthenticationServerInformation[] removed = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length - 1];
            for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
            {
                // index counts only the kept entries, so the entries after the removed slot shift
                // down by one.
                if (target != i)
                {
                    // A null entry is not cloned, but index still advances, so its slot stays null
                    // at the shifted position.
                    if (m_AuthenticationServerInformation[i] != null && index < removed.Length)
                    {
                        removed[index] = m_AuthenticationServerInformation[i].Clone();
                    }
                    index++;
                }
            }
            // The new array replaces the old one, so a caller still holding the old array sees the
            // removed entry.
            m_AuthenticationServerInformation = removed;
        }

        /// <summary>
        /// AuthenticationServerInformationの個数を取得、総入力を行います。</summary>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one.
                if (m_AuthenticationServerInformation == null)
                {
                    return ("0");
                }
                return (m_AuthenticationServerInformation.Length.ToString());
            }
            // Assigned values are thrown away, so the count always comes from the array itself.
            set
            {

            }
        }
        /// <summary>
        /// AuthenticationServerInformationXMLElementを一つずつ取得する。</summary>
        [XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation
        {
            get
            {
                return m_AuthenticationServerInformation;
            }
            set
            {
                // Takes the caller's array as it is, with no copy and no check on its contents.
                m_AuthenticationServerInformation = value;
            }
        }
    }
}
