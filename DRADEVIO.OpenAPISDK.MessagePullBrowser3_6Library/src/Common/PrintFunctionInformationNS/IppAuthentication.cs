/*
 * Holds five nullable strings that describe IPP authentication: an enable status, an
 * authentication type, a user name, a password and a realm. Clone copies all five into a new
 * instance, the password included. Equals walks the fields in declaration order and stops at the
 * first one whose null state or text differs. It returns true only when all five match. Two fresh
 * instances, with every field null, are equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
#region IppAuthentication
    /// <summary>
    /// IppAuthentication
    /// </summary>
    public class IppAuthentication
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        ///     使用可能ステータス
        /// </summary>
        private string m_Enable;
        
        /// <summary>
        ///     認証方式
        /// </summary>
        private string m_AuthenticationType;
        
        /// <summary>
        ///     ユーザー名。
        /// </summary>
        private string m_UserName = null;
        
        /// <summary>
        ///     ユーザーパスワード。
        /// </summary>
        private string m_Password = null;
        
        /// <summary>
        ///     認証領域
        /// </summary>
        private string m_Realm = null;


        #endregion

        #region コンストラクタ

        /// <summary>
        /// IppAuthenticationの初期化
        /// </summary>
        public IppAuthentication()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>IppAuthentication のインスタンス</returns>
        public IppAuthentication Clone()
        {
            // 自身のクローンを作る
            IppAuthentication target = new IppAuthentication();
            // Each field is copied as a string reference; strings are immutable, so later
            // assignments on either instance do not affect the other.
            target.Enable = this.m_Enable;
            target.AuthenticationType = this.m_AuthenticationType;
            target.UserName = this.m_UserName;
            // The password is copied like every other field, so the clone carries the same
            // credential text as this instance.
            target.Password = this.m_Password;
            target.Realm = this.m_Realm;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">IppAuthentication</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(IppAuthentication obj)
        {
            // A null argument is never equal, even to an instance whose fields are all null.
            if (obj != null)
            {

                // The same two-step pattern repeats for every field: first the null states must
                // agree, then set values must match as text.
                if (((this.m_Enable == null) && (obj.Enable != null)) ||
                    ((this.m_Enable != null) && (obj.Enable == null)))
                { return false; }
                // Enable values are strings compared ordinally, so variants that differ in case
                // are unequal.
                if ((this.m_Enable != null) && (obj.Enable != null) &&
                    (!obj.Enable.Equals(this.m_Enable)))
                { return false; }
                // AuthenticationType is reached only after Enable matched; a mismatch here ends
                // the comparison.
                if (((this.m_AuthenticationType == null) && (obj.AuthenticationType != null)) ||
                    ((this.m_AuthenticationType != null) && (obj.AuthenticationType == null)))
                { return false; }
                if ((this.m_AuthenticationType != null) && (obj.AuthenticationType != null) &&
                    (!obj.AuthenticationType.Equals(this.m_AuthenticationType)))
                { return false; }
                // An unset user name and an empty string are different states: null against "" is
                // a mismatch.
                if (((this.m_UserName == null) && (obj.UserName != null)) ||
                    ((this.m_UserName != null) && (obj.UserName == null)))
                { return false; }
                if ((this.m_UserName != null) && (obj.UserName != null) &&
                    (!obj.UserName.Equals(this.m_UserName)))
                { return false; }
                // Passwords follow the same rule, so two instances with the same user but
                // different password text are unequal.
                if (((this.m_Password == null) && (obj.Password != null)) ||
                    ((this.m_Password != null) && (obj.Password == null)))
                { return false; }
                if ((this.m_Password != null) && (obj.Password != null) &&
                    (!obj.Password.Equals(this.m_Password)))
                { return false; }
                if (((this.m_Realm == null) && (obj.Realm != null)) ||
                    ((this.m_Realm != null) && (obj.Realm == null)))
                { return false; }
                // Realm is the last field checked; both null or identical text lets control reach
                // true.
                if ((this.m_Realm != null) && (obj.Realm != null) &&
                    (!obj.Realm.Equals(this.m_Realm)))
                { return false; }


                // Only reached after all five fields passed both checks.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Enable
        /// </summary>
        public string Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }

        /// <summary>
        /// AuthenticationType
        /// </summary>
        public string AuthenticationType
        {
            set { this.m_AuthenticationType = value; }
            get { return this.m_AuthenticationType; }
        }

        /// <summary>
        /// UserName
        /// </summary>
        public String UserName
        {
            set { this.m_UserName = value; }
            get { return this.m_UserName; }
        }

        /// <summary>
        /// Password
        /// </summary>
        public String Password
        {
            // Stores the password as given, without any transformation, so Equals and Clone see
            // exactly this text.
            set { this.m_Password = value; }
            get { return this.m_Password; }
        }

        /// <summary>
        /// Realm
        /// </summary>
        public String Realm
        {
            set { this.m_Realm = value; }
            get { return this.m_Realm; }
        }
        #endregion
    }
#endregion
}
