/*
 * Abstract base for entries of a directory list, such as DirectoryControl, holding an ID, a
 * display name and an icon number.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// DirectoryControlに設定するコントロールの基底クラスです。
    /// </summary>
    public abstract class ListControl
    {
        private string m_ID;
        /// <summary>
        /// コントロールIDを取得または設定します。
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;
        /// <summary>
        /// コントロールに表示する文字列を取得または設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Starts at 0; neither constructor sets it.
        /// </summary>
        private int m_IconNo;
        /// <summary>
        /// ボタンのアイコンを取得または設定します。
        /// </summary>
        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }

        /// <summary>
        /// ListControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        /// <param name="name">コントロールに表示する文字列。</param>
        public ListControl(string id, string name)
        {
            // Same ID rule as InputControl: null throws ArgumentNullException and the trimmed
            // length must be 1 to 16, yet the untrimmed string is stored. Only the constructor
            // checks it; the ID setter accepts any value.
            if (id == null) throw new ArgumentNullException("id");
            int len = id.Trim().Length;
            if (len < 1 || len > 16) throw new ArgumentOutOfRangeException("id");
            m_ID = id;
            m_Name = name;
        }
    }
}
