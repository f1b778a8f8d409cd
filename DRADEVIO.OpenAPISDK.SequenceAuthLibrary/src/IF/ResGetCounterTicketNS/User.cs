/*
 * Holds a user as a single string ID. Clone copies the ID, and Equals matches two users when both
 * IDs are null or both are equal by ordinal comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS
{
    #region User
    /// <summary>
    /// ユーザー情報
    /// </summary>
    public class User
    {
        #region 非公開変数
        // ------------------------ 変数 -------------------------- //
        /// <summary>ユーザーID</summary>
        private string m_ID;
        #endregion
        #region プロパティ
        // プロパティ定義
        /// <summary>ユーザーID</summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        #endregion

        public User()
        {
        }

        #region Clone()
        /// <summary>
        /// ユーザー情報のすべてのフィールドをコピーする。
        /// </summary>
        public User Clone()
        {
            var dataModel = new User();
            // Copying the reference is enough, because strings are immutable.
            dataModel.ID = this.m_ID;
            return dataModel;
        }
        #endregion

        #region Equals()
        /// <summary>
        /// オブジェクトの内容が同一かどうかを判断する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(User obj)
        {
            // A null argument returns false, even when this user's ID is itself null.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    // The comparison is ordinal and case-sensitive, so IDs "abc" and "ABC" give
                    // false.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
