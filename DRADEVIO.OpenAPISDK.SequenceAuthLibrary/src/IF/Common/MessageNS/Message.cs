/*
 * Wraps a single string, Value, with a copy method and an equality test that treats null as a
 * value of its own. Clone assigns the same string to a new instance. Equals returns false for a
 * null argument, when only one side's Value is null, or when the text differs.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS
{
    /// <summary>
    /// イベントメッセージ情報を保持するクラス
    /// </summary>
    public class Message
    {
        private string m_Value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Message()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public Message Clone()
        {
            Message ret = new Message();

            ret.Value = this.m_Value;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(Message obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Value
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null) return false;
            // Both sides are non-null here, and the comparison is ordinal and case-sensitive, so
            // "Info" against "info" returns false; null against null skips this block and ends in
            // true.
            if (this.m_Value != null && obj.Value != null)
            {
                if (this.m_Value != obj.Value) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Value
        {
            get { return m_Value; }
            set { this.m_Value = value; }
        }
    }
}
