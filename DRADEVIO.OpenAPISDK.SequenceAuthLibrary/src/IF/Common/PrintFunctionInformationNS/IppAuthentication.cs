/*
 * Stores the printer IPP authentication settings as five strings: whether authentication is on,
 * its type, user name, password and realm. It offers copying and value comparison over exactly
 * those five. Every value, including the on/off setting, is kept as text, so no parsing or range
 * check happens here, and whatever a caller or deserializer assigns is held as is.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>IPPプリンタ認証情報</summary>
    public class IppAuthentication
    {
        /// <summary>
        /// Kept as a string rather than a bool, so which spellings count as on or off is decided by
        /// whoever fills it, not by this class.
        /// </summary>
        private string m_Enable;
        private string m_AuthenticationType;
        private string m_UserName;
        private string m_Password;
        private string m_Realm;

        /// <summary>
		/// 初期化
		/// </summary>
		public IppAuthentication()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public IppAuthentication Clone()
        {
            // Copies all five fields, the password included, through the property setters; the
            // clone shares the immutable string instances.
            IppAuthentication cons = new IppAuthentication();

            cons.Enable = m_Enable;
            cons.AuthenticationType = m_AuthenticationType;
            cons.UserName = m_UserName;
            cons.Password = m_Password;
            cons.Realm = m_Realm;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(IppAuthentication obj)
        {
            // A null argument returns false; otherwise the fields are checked in declaration
            // order, and the first difference returns false at once.
            if (obj != null)
            {
                // Each field follows the same two-step rule: a null on only one side is a
                // difference, and when both sides hold text the texts must match ordinally, so
                // "Basic" and "basic" are not equal.
                if (m_Enable == null && obj.Enable != null ||
                    m_Enable != null && obj.Enable == null) { return false; }
                if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable)) { return false; }

                if (m_AuthenticationType == null && obj.AuthenticationType != null ||
                    m_AuthenticationType != null && obj.AuthenticationType == null) { return false; }
                if (m_AuthenticationType != null && obj.AuthenticationType != null && !obj.AuthenticationType.Equals(m_AuthenticationType)) { return false; }

                if (m_UserName == null && obj.UserName != null ||
                    m_UserName != null && obj.UserName == null) { return false; }
                if (m_UserName != null && obj.UserName != null && !obj.UserName.Equals(m_UserName)) { return false; }

                if (m_Password == null && obj.Password != null ||
                    m_Password != null && obj.Password == null) { return false; }
                if (m_Password != null && obj.Password != null && !obj.Password.Equals(m_Password)) { return false; }

                if (m_Realm == null && obj.Realm != null ||
                    m_Realm != null && obj.Realm == null) { return false; }
                if (m_Realm != null && obj.Realm != null && !obj.Realm.Equals(m_Realm)) { return false; }
                // Reached only when all five fields are null on both sides or hold equal text.
                return true;
            }
            return false;
        }

        /// <summary>認証機能有効を取得および設定する</summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>認証種別を取得および設定する</summary>
        public string AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }
        /// <summary>ユーザー名を取得および設定する</summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
        /// <summary>パスワードを取得および設定する</summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        /// <summary>レルムを取得および設定する</summary>
        public string Realm
        {
            get { return m_Realm; }
            set { m_Realm = value; }
        }
    }
}
