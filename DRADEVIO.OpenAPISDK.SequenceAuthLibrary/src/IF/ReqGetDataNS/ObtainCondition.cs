/*
 * Holds a range request as two strings, Start and Length, with a copy method and an equality test.
 * Clone assigns both strings to a new instance. Equals checks Start and then Length, and it stops
 * at the first mismatch. Neither value is parsed, so nothing here checks that they are numbers or
 * that Length is positive.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS
{
    /// <summary>
    /// 取得条件情報型を保持するクラス
    /// </summary>
    public class ObtainCondition
    {
        /// <summary>
        /// Kept as text, so "0" and "00" are different starts to Equals even if both would parse to
        /// zero.
        /// </summary>
        private string m_Start;
        /// <summary>
        /// Unrelated to String.Length: it holds a string value of its own, and it is null until
        /// assigned.
        /// </summary>
        private string m_Length;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ObtainCondition()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public ObtainCondition Clone()
        {
            ObtainCondition ret = new ObtainCondition();

            ret.Start = this.m_Start;
            ret.Length = this.m_Length;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(ObtainCondition obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Start
            if (this.m_Start == null && obj.Start != null ||
                this.m_Start != null && obj.Start == null) return false;
            if (this.m_Start != null && obj.Start != null)
            {
                // Both sides are non-null here; the ordinal compare makes a difference in leading
                // zeros or spaces enough to return false.
                if (this.m_Start != obj.Start) return false;

            }
            // Length
            if (this.m_Length == null && obj.Length != null ||
                this.m_Length != null && obj.Length == null) return false;
            if (this.m_Length != null && obj.Length != null)
            {
                // Example: Start "1"/Length "10" against Start "1"/Length "010" passes Start and
                // fails here.
                if (this.m_Length != obj.Length) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Start
        {
            get { return m_Start; }
            set { this.m_Start = value; }
        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Length
        {
            get { return m_Length; }
            set { this.m_Length = value; }
        }
    }
}
