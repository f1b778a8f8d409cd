/*
 * Panel button for closing a dialog, adding a name to the ID kept by the base class. Its default
 * ID is "DialogClose" and its default name is "Close".
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// ダイアログを閉じるボタンです。
    /// </summary>
    public class PanelDialogButton : PanelButton
    {
        /// <summary>ダイアログを閉じるボタンの名前です。</summary>
        private string m_Name;

        /// <summary>
        /// ダイアログを閉じるボタンクラスのインスタンスを初期化します。
        /// </summary>
        public PanelDialogButton()
            : this("DialogClose", "Close")
        {
        }

        /// <summary>
        /// ダイアログを閉じるボタンクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Close要素のid属性の値です。</param>
        /// <param name="name">Name要素のname属性の値です。</param>
        public PanelDialogButton(string id, string name)
            : base(id)
        {
            // The name is stored only in this class, and the base constructor receives just the
            // id.
            m_Name = name;
        }

        /// <summary>
        /// ダイアログを閉じるボタンの名前を取得、設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
