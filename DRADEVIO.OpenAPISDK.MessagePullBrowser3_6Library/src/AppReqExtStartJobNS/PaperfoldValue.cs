/*
 * Wraps a single string Value with copy and comparison helpers. Clone copies the reference, which
 * is enough because strings are immutable. Equals treats two nulls as equal and null against
 * non-null as unequal; otherwise it compares the two strings ordinally with string.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// フィニッシャの紙折りの設定値を表すクラス</summary>
    public class PaperfoldValue
    {
        // Field情報
        private string m_Value;

        /// <summary>
        /// コンストラクタです。</summary>
        public PaperfoldValue()
        {
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public PaperfoldValue Clone()
        {
            PaperfoldValue result = new PaperfoldValue();
            result.Value = m_Value;
            return result;
        }

        /// <summary>
        /// オブジェクトが同じ情報を持っているか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(PaperfoldValue obj)
        {
            // Returned only when obj is null.
            bool result = false;

            // A plain != works here because the class defines no operator of its own.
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
                    // Example: "ON" against "On" is unequal, because the comparison is
                    // case-sensitive.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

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
