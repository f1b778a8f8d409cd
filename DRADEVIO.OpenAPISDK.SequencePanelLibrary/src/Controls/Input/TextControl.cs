/*
 * An InputControl for free text whose value is held in Text. The constructor sets its Type to Text
 * through the base class's protected field and starts Text as an empty string rather than null.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// 任意の文字列を入力するコントロールを格納するクラスです。
    /// </summary>
    public class TextControl : InputControl
    {
        private string m_Text;
        /// <summary>
        /// 入力値を取得または設定します。
        /// </summary>
        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// TextControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        /// <param name="name">コントロールに表示する文字列。</param>
        /// <param name="message">コントロールに表示するメッセージ。</param>
        public TextControl(string id, string name, string message)
            : base(id, name, message)
        {
            m_Type = InputControlType.Text;
            // Reading Text before any input gives "" rather than null, unless null is later
            // assigned.
            m_Text = string.Empty;
        }

        /// <summary>
        /// TextControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        public TextControl()
            : this("Text", "Text", "Input value.")
        {
        }
    }
}
