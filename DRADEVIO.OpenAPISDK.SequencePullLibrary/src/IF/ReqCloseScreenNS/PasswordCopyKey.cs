/*
 * Holds one password string for a copy key, with Clone to make a separate instance and Equals to
 * compare two instances by that string alone; a null password counts as a value that matches only
 * another null password.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Password Copy情報クラス
    /// </summary>
    public class PasswordCopyKey
    {
        //IF中項目：PasswordCopyKey要素
        /// <summary>
        /// パスワード
        /// </summary>
        private string m_Password;

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PasswordCopyKey()
        {
        }
        #endregion
        #region Method
        /// <summary>
        /// 情報取得
        /// </summary>
        /// <returns>
        /// 本インスタンスのコピー
        /// </returns>
        public PasswordCopyKey Clone()
        {
            PasswordCopyKey ret = new PasswordCopyKey();

            // Strings are immutable in .NET, so sharing the reference gives a copy as independent
            // as a new string would.
            ret.Password = m_Password;

            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>同一であればtrue</returns>
        public Boolean Equals(PasswordCopyKey obj)
        {
            if (obj != null)
            {
                // Exactly one side null means the keys differ; when both are null, both tests are
                // skipped and the method returns true.
                if ((m_Password == null && obj.Password != null) ||
                    (m_Password != null && obj.Password == null))
                { return false; }
                if (m_Password != null && obj.Password != null)
                {
                    // String.Equals compares ordinally and case-sensitively, so "Abc" and "abc"
                    // make the keys differ.
                    if (!obj.Password.Equals(m_Password))
                    { return false; }
                }
                return true;
            }
            else
            {
                // A null argument is never equal, and the method returns false instead of
                // throwing.
                return false;
            }
        }
        #endregion
        #region PropertyMethod

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        #endregion
    }
}
