/*
 * Groups a string Type with three optional sub-objects, Total, Color and Monochrome, under one
 * copy method and one equality test. Clone assigns the same Type string and calls Clone on each
 * sub-object that is present, and it leaves absent ones null. Equals checks Type, then Total,
 * Color and Monochrome in that order, and it stops at the first mismatch. A sub-object missing on
 * only one side is a mismatch, while one missing on both sides is a match. Comparing the
 * sub-objects themselves is left to their own Equals.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
    /// <summary>
    /// 集計チケット読み取り実績情報を保持するクラス(要求)
    /// </summary>
    public class ReqestCounterInfo
    {
        /// <summary>
        /// Not set in the constructor; as a reference field it starts null anyway.
        /// </summary>
        private string m_Type;
        private Total m_Total;
        private Color m_Color;
        private Monochrome m_Monochrome;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqestCounterInfo()
        {
            this.m_Total = null;
            this.m_Color = null;
            this.m_Monochrome = null;
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public ReqestCounterInfo Clone()
        {
            ReqestCounterInfo ret = new ReqestCounterInfo();

            // Type is an immutable string, so assigning the reference gives the copy the same
            // value; the sub-objects go through their own Clone instead of being assigned
            // directly.
            ret.Type = this.m_Type;
            if (this.m_Total != null)
            {
                ret.Total = this.m_Total.Clone();
            }
            if (this.m_Color != null)
            {
                ret.Color = this.m_Color.Clone();
            }
            if (this.m_Monochrome != null)
            {
                ret.Monochrome = this.m_Monochrome.Clone();
            }

            return ret;

        }
        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(ReqestCounterInfo obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Type
            if (this.m_Type == null && obj.Type != null ||
                this.m_Type != null && obj.Type == null) return false;
            // Example: Type "1" against "01" fails here even when every sub-object matches,
            // because the text is compared ordinally and not as a number.
            if (this.m_Type != null && obj.Type != null)
            {
                if (this.m_Type != obj.Type) return false;

            }
            // Total
            if (this.m_Total == null && obj.Total != null ||
                this.m_Total != null && obj.Total == null) return false;
            if (this.m_Total != null && obj.Total != null)
            {
                // Called on the argument's Total with this instance's Total, the same direction
                // used for Color and Monochrome below.
                if (obj.Total.Equals(this.m_Total) == false) return false;
            }

            // Color
            if (this.m_Color == null && obj.Color != null ||
                this.m_Color != null && obj.Color == null) return false;
            if (this.m_Color != null && obj.Color != null)
            {
                if (obj.Color.Equals(this.m_Color) == false) return false;
            }

            // Monochrome
            if (this.m_Monochrome == null && obj.Monochrome != null ||
                this.m_Monochrome != null && obj.Monochrome == null) return false;
            if (this.m_Monochrome != null && obj.Monochrome != null)
            {
                if (obj.Monochrome.Equals(this.m_Monochrome) == false) return false;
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
        /// <summary>
        /// データ型Totalの取得
        /// </summary>
        /// <value>
        /// データ型Totalの取得
        /// </value>
        public Total Total
        {
            // The setters store the given object itself; only Clone routes the sub-objects through
            // their Clone methods.
            get { return m_Total; }
            set { this.m_Total = value; }
        }

        /// <summary>
        /// データ型Colorの取得
        /// </summary>
        /// <value>
        /// データ型Colorの取得
        /// </value>
        public Color Color
        {
            get { return m_Color; }
            set { this.m_Color = value; }
        }

        /// <summary>
        /// データ型Monochromeの取得
        /// </summary>
        /// <value>
        /// データ型Monochromeの取得
        /// </value>
        public Monochrome Monochrome
        {
            get { return m_Monochrome; }
            set { this.m_Monochrome = value; }
        }
    }

}
