/*
 * Holds the three text values of a panel sample button (ID, Name, Entry) and gives it a
 * field-by-field copy and comparison. Clone builds a new instance through the public setters, and
 * Equals checks the same three fields in the same order, so a value made by Clone compares equal
 * to its source.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
        /// <summary>操作パネルに表示するサンプルボタンのIDを取得および設定する</summary>
        private string m_ID;
        /// <summary>操作パネルに表示するテキスト文字を取得および設定する</summary>
        private string m_Name;
        /// <summary>サンプルボタンのエントリーを取得および設定する</summary>
        private string m_Entry;

        /// <summary>
		/// 初期化
		/// </summary>
		public LinkButton()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public LinkButton Clone()
        {
            // The copy shares the string references, which is enough for an independent copy
            // because .NET strings are immutable; later changing a property on one instance does
            // not affect the other.
            LinkButton cons = new LinkButton();

            cons.ID = m_ID;
            cons.Name = m_Name;
            cons.Entry = m_Entry;
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(LinkButton obj)
        {
            if (obj != null)
            {
                // A null on exactly one side is a mismatch, while null on both sides counts as
                // equal and moves on to the next field.
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) { return false; }
                // string.Equals is an ordinal, case-sensitive match, so "Ok" and "OK" are
                // different IDs.
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) { return false; }

                if (m_Name == null && obj.Name != null ||
                    m_Name != null && obj.Name == null) { return false; }
                if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name)) { return false; }

                if (m_Entry == null && obj.Entry != null ||
                    m_Entry != null && obj.Entry == null) { return false; }
                if (m_Entry != null && obj.Entry != null && !obj.Entry.Equals(m_Entry)) { return false; }
                return true;
            }
            return false;
        }

        /// <summary>操作パネルに表示するサンプルボタンのIDを取得および設定する</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>操作パネルに表示するサンプルボタンのテキストを取得および設定する</summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>サンプルボタンのエントリーを取得および設定する</summary>
        public string Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }
    }
}
