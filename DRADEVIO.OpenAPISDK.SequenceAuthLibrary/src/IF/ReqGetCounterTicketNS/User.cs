/*
 * Holds a single user ID for a counter-ticket request. Clone makes a new instance carrying the
 * same ID, and Equals compares two instances by that ID alone, with null handled explicitly.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
    /// <summary>
    ///  ユーザ情報のクラスです
    /// </summary>
    public class User
    {
		#region メンバ変数

        string m_ID;

		#endregion

		#region public メソッド

        /// <summary>
        ///  User クラスのインスタンスを初期化する
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>User、クローン後のインスタンス</returns>
        public User Clone()
        {
            User retObj = new User();
            // Strings are immutable, so sharing the reference is enough: later setting ID on the
            // copy leaves the original untouched.
            retObj.ID = m_ID;

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; both null falls through to the final true.
                if ((m_ID == null && obj.ID != null)
                        || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // This is an ordinal, case-sensitive string comparison, so "abc" against "ABC"
                    // gives false.
                    if (false == obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }

                return true;
            }

            // A null argument is never equal, even when this instance's ID is null.
            return false;
        }
		
		#endregion

        /// <summary>
        /// ログイン時を示すユーザID
        /// </summary>
       public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
    }
}
