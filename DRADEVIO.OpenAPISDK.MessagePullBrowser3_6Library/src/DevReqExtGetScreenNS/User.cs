/*
 * Carries a user's ID and Name as strings; Clone produces a new User holding the same two strings,
 * and Equals compares ID and then Name ordinally.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetScreenNS
{
    /// <summary>
    /// 操作ユーザの情報を示すデータ本体。
    /// </summary>
    public partial class User
    {
        private string m_ID;
        private string m_Name;
        /// <summary>コンストラクタ</summary>
        public User()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public User Clone()
        {
            // The copy is made through the public constructor, so OnConstruct runs for it as well.
            User user = new User();
            user.ID = m_ID;
            user.Name = m_Name;
            return user;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                // A null ID matches only a null ID; once the IDs match, Name goes through the same
                // test.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null)) return false;
                else if (m_ID != null && obj.ID != null)
                {
                    // Ordinal comparison: IDs "u1" and "U1" are different.
                    if (!obj.ID.Equals(m_ID)) return false;
                }
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null)) return false;
                else if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name)) return false;
                }
                return true;
            }
            // A null argument gives false even for a User whose fields are all null.
            return false;
        }
        /// <summary>操作ユーザID」を取得または設定します。</summary>
        public string ID
        {
            get { return m_ID; }
            // Nothing is checked on set; null and any string are accepted.
            set { m_ID = value; }
        }
        /// <summary>操作ユーザ名を取得または設定します。</summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
