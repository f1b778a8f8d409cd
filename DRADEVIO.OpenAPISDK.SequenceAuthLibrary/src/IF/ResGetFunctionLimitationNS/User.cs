/*
 * Holds a user identified only by a string ID. Clone returns a new User with the same ID, and
 * Equals compares the IDs, with null matching only null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS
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

        /// <summary>
        /// The empty constructor leaves the ID null, which Equals treats as a value that matches
        /// only another null ID.
        /// </summary>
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
            if (obj != null)
            {
                // Exactly one null ID means the users differ. For example, a null ID here against
                // obj's "u1" returns false.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Reached when both IDs are null or are equal by ordinal comparison.
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
