/*
 * Holds one Enable string for the thumbnail preview pre-check, with a copy of it and an equality
 * check on it.
 */
using System;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS
{
    /// <summary>
    /// PreCheck - サムネイルプレビュー事前確認仕様
    /// </summary>
    public class PreCheck
    {
        private string m_Enable;
        /// <summary>
		/// 初期化
		/// </summary>
		public PreCheck()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public PreCheck Clone()
        {
            PreCheck cons = new PreCheck();

            // Enable is text, not a bool, and is copied unchanged; nothing here checks which
            // values it may hold.
            cons.Enable = m_Enable;

            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(PreCheck obj)
        {
            if (obj != null)
            {
                // A null argument returns false; otherwise the two Enable values must be both null
                // or ordinally equal text.
                if (m_Enable == null && obj.Enable != null ||
                    m_Enable != null && obj.Enable == null) { return false; }
                if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable)) { return false; }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the Enable text that Clone copies and Equals compares.
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
