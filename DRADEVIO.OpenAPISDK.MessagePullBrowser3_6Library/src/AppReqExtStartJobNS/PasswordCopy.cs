/*
 * Wraps one string Value and offers a copy and a comparison. Clone gives a new instance that
 * shares the immutable string. Equals returns false for a null argument or for a null against a
 * non-null value. Two nulls count as equal, and two non-null strings must match exactly, case
 * included.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// パスワードによる印刷の設定値を表すクラス</summary>
    public class PasswordCopy
    {
        // Field情報
        private string m_Value;

        /// <summary>
        /// コンストラクタです。</summary>
        public PasswordCopy()
        {
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public PasswordCopy Clone()
        {
            // The constructor sets nothing, so only Value needs copying.
            PasswordCopy result = new PasswordCopy();
            result.Value = m_Value;
            return result;
        }

        /// <summary>
        /// オブジェクトが同じ情報を持っているか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(PasswordCopy obj)
        {
            bool result = false;

            // A null obj skips the checks and falls through to the false result.
            if (obj != null)
            {
                // string
                if (m_Value == null && obj.Value != null ||
                    m_Value != null && obj.Value == null)
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    // Example: "1234" equals "1234", but "abc" against "ABC" returns false,
                    // because string.Equals is ordinal.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                // Both values null, or both equal, ends here as a match.
                return true;
            }
            return result;
        }

        /// <summary>
        /// Value値を取得、設定を行います。</summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}
