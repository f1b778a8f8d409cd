/*
 * Describes a fax document through five strings (image width, height and resolution, document
 * count and charge), with a copy of all five and a comparison over all five. Every value, even the
 * numeric-looking ones, is stored and compared as text. Nothing here parses, checks ranges or
 * works out the charge from the other fields.
 */
using System;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    /// <summary>
    /// .Net Framework3.5対応
　　/// Web<< - >> SDK 間のデータコンバート時に必要な構造体
    /// </summary>
    public class FaxDocument
    {
        /// <summary>
        /// X and Y are plain text, so their unit and format depend on whoever produces the value;
        /// this class only stores them.
        /// </summary>
        private string m_X;
        private string m_Y;
        private string m_Resolution;
        private string m_DocumentCount;
        private string m_Charge;
        /// <summary>画像の幅を取得および設定する</summary>
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }
        /// <summary>画像の高さを取得および設定する</summary>
        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
        /// <summary>画像の解像度を取得および設定する</summary>
        public string Resolution
        {
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }
        /// <summary>原稿枚数を取得および設定する</summary>
        public string DocumentCount
        {
            get { return m_DocumentCount; }
            set { m_DocumentCount = value; }
        }
        /// <summary>金額を取得および設定する</summary>
        public string Charge
        {
            get { return m_Charge; }
            set { m_Charge = value; }
        }

        /// <summary>
		/// 初期化
		/// </summary>
		public FaxDocument()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public FaxDocument Clone()
        {
            // All five fields go to the copy in declaration order through the setters; no field is
            // derived or normalized on the way.
            FaxDocument cons = new FaxDocument();

            cons.X = m_X;
            cons.Y = m_Y;
            cons.Resolution = m_Resolution;
            cons.DocumentCount = m_DocumentCount;
            cons.Charge = m_Charge;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(FaxDocument obj)
        {
            // Returns false on a null argument; otherwise checks X, Y, Resolution, DocumentCount
            // and Charge in turn and stops at the first difference.
            if (obj != null)
            {
                if (m_X == null && obj.X != null ||
                    m_X != null && obj.X == null) { return false; }
                if (m_X != null && obj.X != null && !obj.X.Equals(m_X)) { return false; }

                if (m_Y == null && obj.Y != null ||
                    m_Y != null && obj.Y == null) { return false; }
                if (m_Y != null && obj.Y != null && !obj.Y.Equals(m_Y)) { return false; }

                if (m_Resolution == null && obj.Resolution != null ||
                    m_Resolution != null && obj.Resolution == null) { return false; }
                if (m_Resolution != null && obj.Resolution != null && !obj.Resolution.Equals(m_Resolution)) { return false; }

                // DocumentCount and Charge are compared as text, so a count of "3" and one of
                // "03", or a charge of "100" and one of "100.0", count as different.
                if (m_DocumentCount == null && obj.DocumentCount != null ||
                    m_DocumentCount != null && obj.DocumentCount == null) { return false; }
                if (m_DocumentCount != null && obj.DocumentCount != null && !obj.DocumentCount.Equals(m_DocumentCount)) { return false; }

                if (m_Charge == null && obj.Charge != null ||
                    m_Charge != null && obj.Charge == null) { return false; }
                if (m_Charge != null && obj.Charge != null && !obj.Charge.Equals(m_Charge)) { return false; }

                // Reached only when each of the five fields is null on both sides or holds equal
                // text on both sides.
                return true;
            }
            return false;
        }
    }
}
