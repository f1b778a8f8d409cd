/*
 * Holds two strings, Entry and Limit, as a plain data object with a value copy and a
 * field-by-field equality test. Clone builds a new instance and assigns both fields through the
 * property setters. Equals checks Entry and then Limit, and it stops at the first mismatch.
 * Nothing is validated, so any string, including an empty one or null, is accepted and kept as
 * given.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS
{
    /// <summary>
    /// 機能チケット読み取り制限情報を保持するクラス
    /// </summary>
    public class Limitation
    {
        /// <summary>
        /// Kept as text even when the content is numeric, so "5" and "05" are different values to
        /// Equals.
        /// </summary>
        private string m_Entry;
        private string m_Limit;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Limitation()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public Limitation Clone()
        {
            // Strings are immutable, so sharing the references gives the copy the same values; a
            // later setter call on either object does not change the other.
            Limitation ret = new Limitation();

            ret.Entry = this.m_Entry;
            ret.Limit = this.m_Limit;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(Limitation obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Entry
            if (this.m_Entry == null && obj.Entry != null ||
                this.m_Entry != null && obj.Entry == null) return false;
            // Both sides are non-null here, and the string operator compares ordinally, so "A" and
            // "a" differ; two null Entry values skip this block and count as equal.
            if (this.m_Entry != null && obj.Entry != null)
            {
                if (this.m_Entry != obj.Entry) return false;

            }
            // Limit
            if (this.m_Limit == null && obj.Limit != null ||
                this.m_Limit != null && obj.Limit == null) return false;
            if (this.m_Limit != null && obj.Limit != null)
            {
                if (this.m_Limit != obj.Limit) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Entry
        {
            get { return m_Entry; }
            set { this.m_Entry = value; }
        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Limit
        {
            get { return m_Limit; }
            set { this.m_Limit = value; }
        }
    }
}
