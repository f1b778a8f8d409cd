/*
 * Holds four strings for an authenticated user: ID, Name, ServerName and AuthenticationServerType.
 * Clone assigns all four strings to a new instance through the setters. Equals checks them in that
 * order and stops at the first mismatch. A null field equals only another null, and non-null
 * fields must match exactly, case included. None of the values is validated or parsed.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS
{
    /// <summary>
    /// ユーザー情報を保持するクラス
    /// </summary>
    public class User
    {
        private string m_ID;
        private string m_Name;
        private string m_ServerName;
        /// <summary>
        /// Kept as text even when it holds a numeric code, so "1" and "01" differ in Equals.
        /// </summary>
        private string m_AuthenticationServerType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public User Clone()
        {
            User ret = new User();

            // Strings are immutable, so assigning the references gives the copy the same values
            // with nothing shared that could later change.
            ret.ID = this.m_ID;
            ret.Name = this.m_Name;
            ret.ServerName = this.m_ServerName;
            ret.AuthenticationServerType = this.m_AuthenticationServerType;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(User obj)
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
                // Example: ID "u1" against "U1" returns false here, before the other three fields
                // are read.
                if (this.m_ID != obj.ID) return false;

            }
            // Name
            if (this.m_Name == null && obj.Name != null ||
                this.m_Name != null && obj.Name == null) return false;
            if (this.m_Name != null && obj.Name != null)
            {
                if (this.m_Name != obj.Name) return false;

            }
            // ServerName
            if (this.m_ServerName == null && obj.ServerName != null ||
                this.m_ServerName != null && obj.ServerName == null) return false;
            if (this.m_ServerName != null && obj.ServerName != null)
            {
                // Reached only after ID and Name have matched. Two records for the same user with
                // different ServerName values are unequal.
                if (this.m_ServerName != obj.ServerName) return false;

            }
            // AuthenticationServerType
            if (this.m_AuthenticationServerType == null && obj.AuthenticationServerType != null ||
                this.m_AuthenticationServerType != null && obj.AuthenticationServerType == null) return false;
            if (this.m_AuthenticationServerType != null && obj.AuthenticationServerType != null)
            {
                // This is the last field checked; when it matches or is null on both sides, the
                // method returns true.
                if (this.m_AuthenticationServerType != obj.AuthenticationServerType) return false;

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

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { this.m_Name = value; }
        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        public string ServerName
        {
            get { return m_ServerName; }
            set { this.m_ServerName = value; }
        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        public string AuthenticationServerType
        {
            get { return m_AuthenticationServerType; }
            set { this.m_AuthenticationServerType = value; }
        }
    }
}
