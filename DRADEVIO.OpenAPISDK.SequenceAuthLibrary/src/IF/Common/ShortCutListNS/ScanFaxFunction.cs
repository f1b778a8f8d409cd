/*
 * Holds one string, Type, with a copy method and an equality test. Clone sets the same string on a
 * new instance through the property setter. Equals returns false for a null argument or a
 * null/non-null mismatch, and otherwise compares the two strings ordinally. Two instances whose
 * Type is null on both sides are equal.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// SCAN・FAX登録情報を保持するクラス
    /// </summary>
    public class ScanFaxFunction
    {
        private string m_Type;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanFaxFunction()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public ScanFaxFunction Clone()
        {
            ScanFaxFunction ret = new ScanFaxFunction();

            ret.Type = this.m_Type;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(ScanFaxFunction obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Type
            if (this.m_Type == null && obj.Type != null ||
                this.m_Type != null && obj.Type == null) return false;
            // Example: Type "1" against "1" passes, while "1" against " 1" fails, because the text
            // is compared exactly with no trimming or number parsing.
            if (this.m_Type != null && obj.Type != null)
            {
                if (this.m_Type != obj.Type) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Type
        {
            get { return m_Type; }
            set { this.m_Type = value; }
        }
    }
}
