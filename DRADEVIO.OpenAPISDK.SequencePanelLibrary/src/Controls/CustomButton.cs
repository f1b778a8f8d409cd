/*
 * Panel button that adds a display flag and a name to the ID kept by the base class. The
 * parameterless constructor uses the ID "CustomButton" and the name "Custom".
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// カスタムボタンです。
    /// </summary>
    public class CustomButton : PanelButton
    {
        /// <summary>カスタムボタンを表示するかを表す値です。</summary>
        private bool m_Enabled;

        /// <summary>カスタムボタンの名前です。</summary>
        private string m_Name;

        /// <summary>
        /// カスタムボタンクラスのインスタンスを初期化します。
        /// </summary>
        public CustomButton()
            : this("CustomButton", "Custom")
        {
        }

        /// <summary>
        /// カスタムボタンクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Link要素のid属性の値です。</param>
        /// <param name="name">Name要素のname属性の値です。</param>
        public CustomButton(string id, string name)
            : base(id)
        {
            // A new custom button starts hidden. Only the id goes to the base constructor, and the
            // name is kept in this class.
            m_Enabled = false;
            m_Name = name;
        }

        /// <summary>
        /// このカスタムボタンを表示するかを表す値を取得、設定します。
        /// </summary>
        public bool Enable
        {
            // Exposed as Enable, although the field is m_Enabled. It is a plain flag, and setting
            // it has no effect on the name or the ID.
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// カスタムボタンの名前を取得、設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
