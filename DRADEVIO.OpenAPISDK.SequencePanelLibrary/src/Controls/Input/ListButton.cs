/*
 * Panel button that adds a name to the ID held by the base class. With no arguments it uses the ID
 * "ListButton" and the name "List".
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// Listボタンです。
    /// </summary>
    public class ListButton : PanelButton
    {
        /// <summary>Listボタンの名前です。</summary>
        private string m_Name;

        /// <summary>
        /// Listボタンクラスのインスタンスを初期化します。
        /// </summary>
        public ListButton()
            : this("ListButton", "List")
        {
        }

        /// <summary>
        /// Listボタンクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">List要素のid属性の値です。</param>
        /// <param name="name">Name要素のname属性の値です。</param>
        public ListButton(string id, string name)
            : base(id)
        {
            // Only the id is passed to the base constructor. The name is stored in this class and
            // can be replaced later through Name.
            m_Name = name;
        }

        /// <summary>
        /// Listボタンの名前を取得、設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
