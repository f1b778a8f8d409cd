/*
 * Holds one string, No, with a copy method and an equality test. Clone gives a new instance that
 * carries the same string. Equals is false for a null argument or when exactly one side's No is
 * null, and otherwise compares the text ordinally.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS
{
    /// <summary>
    /// アイコンを保持するクラス
    /// </summary>
    public class Icon
    {
        private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public Icon Clone()
        {
            Icon ret = new Icon();

            ret.No = this.m_No;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(Icon obj)
        {
            if (obj == null)
            {
                return false;
            }

            // No
            if (this.m_No == null && obj.No != null ||
                this.m_No != null && obj.No == null) return false;
            if (this.m_No != null && obj.No != null)
            {
                if (this.m_No != obj.No) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string No
        {
            // No parsing happens here, so a numeric identifier stays text: "3" and "03" are
            // different to Equals.
            get { return m_No; }
            set { this.m_No = value; }
        }
    }
}
