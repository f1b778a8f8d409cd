/*
 * Holds a screen display type and a screen ID as strings, with copying and field-by-field
 * comparison of both.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Webとのデータコンバート時に必要な構造体
    /// </summary>
    public class OptionalMessageInfo
    {
        private string m_Type;
        private string m_ID;

        /// <summary>
		/// 初期化
		/// </summary>
		public OptionalMessageInfo()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public OptionalMessageInfo Clone()
        {
            // Both strings are handed to the new instance through the setters, so the copy and the
            // source compare equal right after Clone.
            OptionalMessageInfo cons = new OptionalMessageInfo();

            cons.Type = m_Type;
            cons.ID = m_ID;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(OptionalMessageInfo obj)
        {
            // A null argument gives false; Type is compared first and ID second, stopping at the
            // first difference.
            if (obj != null)
            {
                // Null on both sides counts as a match and null on one side as a mismatch; two
                // texts must be ordinally equal, so case matters.
                if (m_Type == null && obj.Type != null ||
                    m_Type != null && obj.Type == null) { return false; }
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type)) { return false; }

                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) { return false; }

                return true;
            }
            return false;
        }

        /// <summary>画面表示種別情報を取得および設定する</summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        /// <summary>画面IDを取得および設定する</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
