/*
 * Panel button that adds a display flag and a name to the ID kept by the base class. The screen
 * classes compare its ID with a pressed control ID and then return its NextScreenID.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// リンクボタンです。
    /// </summary>
    public class LinkButton : PanelButton
    {
        /// <summary>リンクボタンを表示するかを表す値です。</summary>
        private bool m_Enabled;

        /// <summary>リンクボタンの名前です。</summary>
        private string m_Name;

        /// <summary>
        /// リンクボタンクラスのインスタンスを初期化します。
        /// </summary>
        public LinkButton()
            : this("LinkButton", "Link")
        {
        }

        /// <summary>
        /// リンクボタンクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Link要素のid属性の値です。</param>
        /// <param name="name">Name要素のname属性の値です。</param>
        public LinkButton(string id, string name)
            : base(id)
        {
            // Starts hidden, and screens that take an enable argument set Enable right after
            // creating the button. Only the id goes to the base constructor.
            m_Enabled = false;
            m_Name = name;
        }

        /// <summary>
        /// このリンクボタンを表示するかを表す値を取得、設定します。
        /// </summary>
        public bool Enable
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// リンクボタンの名前を取得、設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
