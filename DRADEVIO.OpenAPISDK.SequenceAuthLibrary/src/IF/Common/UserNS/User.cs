/*
 * Holds five optional string fields describing a user: identifier, name, password, server name and
 * external-authentication name. It adds a copy method and a comparison. Every field is a string,
 * so Clone only reassigns references, and the copy shares no mutable state with the source. Equals
 * checks the fields in the order ID, Name, Password, ServerName, External and returns false at the
 * first one that differs. So two users with the same ID but different passwords compare unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserNS
{
    /// <summary>
    /// ユーザー情報を保持するクラス。
    /// </summary>
    [Serializable]
    public class User
    {
        //ﾕｰｻﾞｰID
        private string m_ID;
        //ﾕｰｻﾞｰ名
        private string m_Name;
        //ﾊﾟｽﾜｰﾄﾞ
        private string m_Password;
        //ｻｰﾊﾞｰ名
        private string m_ServerName;
        //外部認証時のﾕｰｻﾞｰ名
        private string m_External;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public User Clone()
        {
            // Assignment goes through the property setters rather than the fields, and each setter
            // shown stores its value unchanged.
            User clone = new User();
            clone.ID = m_ID;
            clone.Name = m_Name;
            // The password is copied together with the other fields, so the clone carries the same
            // password string as the source.
            clone.Password = m_Password;
            clone.ServerName = m_ServerName;
            clone.External = m_External;
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(User obj)
        {
            if (obj != null)
            {
                // Each field is compared the same way: null on one side only fails, null on both
                // passes, and otherwise String.Equals decides ordinally and case-sensitively. So
                // "User1" and "user1" are different IDs.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    if (!(obj.ID.Equals(m_ID)))
                    {
                        return false;
                    }
                }
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null)
                {
                    if (!(obj.Name.Equals(m_Name)))
                    {
                        return false;
                    }
                }
                // The password takes part in equality, so two otherwise identical users that
                // differ only in password are not equal.
                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null))
                {
                    return false;
                }
                if (m_Password != null && obj.Password != null)
                {
                    if (!(obj.Password.Equals(m_Password)))
                    {
                        return false;
                    }
                }
                if ((m_ServerName == null && obj.ServerName != null) || (m_ServerName != null && obj.ServerName == null))
                {
                    return false;
                }
                if (m_ServerName != null && obj.ServerName != null)
                {
                    if (!(obj.ServerName.Equals(m_ServerName)))
                    {
                        return false;
                    }
                }
                // External is the last field checked, so reaching the return below means all five
                // fields matched or were null on both sides.
                if ((m_External == null && obj.External != null) || (m_External != null && obj.External == null))
                {
                    return false;
                }
                if (m_External != null && obj.External != null)
                {
                    if (!(obj.External.Equals(m_External)))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument gives false whatever this instance holds, so Equals(null) on an
            // all-null user is still false.
            return false;
        }

        /// <summary>
        /// IDの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ﾕｰｻﾞｰID</value>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Nameの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ﾕｰｻﾞｰ名</value>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Passwordの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ﾊﾟｽﾜｰﾄﾞ</value>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        /// ServerNameの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ｻｰﾊﾞｰ名</value>
        public string ServerName
        {
            get { return m_ServerName; }
            set { m_ServerName = value; }
        }

        /// <summary>
        /// Externalの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>外部認証時のﾕｰｻﾞｰ名</value>
        public string External
        {
            get { return m_External; }
            set { m_External = value; }
        }
    }
}
