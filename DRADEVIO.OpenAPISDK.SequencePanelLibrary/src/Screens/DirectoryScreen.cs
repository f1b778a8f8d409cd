/*
 * Directory panel screen made of a list of directory controls plus two optional link buttons: a
 * plain link button and a server status button. Three constructors chain down to one that sets the
 * type and data type to Directory, the button size to Large and each link button's visibility from
 * its arguments; both buttons are hidden by default. GetNextScreenID maps a pressed control ID to
 * its target screen by checking the link button, then the server status button, then each
 * directory control.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// Directory型の操作パネル画面です。
    /// </summary>
    public class DirectoryScreen : PanelScreen
    {
        /// <summary>Directoryコントロールのボタンサイズです。</summary>
        private ButtonSize m_ButtonSize;

        /// <summary>サーバ状態ボタンです。</summary>
        private LinkButton m_ServerStatusButton;

        /// <summary>リンクボタンです。</summary>
        private LinkButton m_LinkButton;

        /// <summary>Directoryコントロールの一覧です。</summary>
        private DirectoryControlCollection m_DirectoryControls;

        /// <summary>
        /// Directory型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        public DirectoryScreen()
            : this("Directory", "Directory Screen")
        {
        }

        /// <summary>
        /// Directory型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        public DirectoryScreen(string id, string message)
            : this(id, message, false, false)
        {
        }

        /// <summary>
        /// Directory型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        /// <param name="enableLinkButton">リンクボタンの表示可否を表す値です。</param>
        /// <param name="enableServerStatusButton">サーバ状態ボタンの表示可否を表す値です。</param>
        public DirectoryScreen(string id, string message, bool enableLinkButton, bool enableServerStatusButton)
            : base(id, message)
        {
            // Screen要素のtype属性の値を設定します。
            m_Type = PanelScreenType.Directory;
            //要素data_typeを設定します
            m_DataType = PanelScreenDataType.Directory;

            // Directoryボタンのサイズを初期化します。
            m_ButtonSize = ButtonSize.Large;

            // リンクボタンを初期化します。
            m_LinkButton = new LinkButton("Link", "Link");
            // Visibility is only stored on the button, and GetNextScreenID still matches a hidden
            // button by its ID.
            m_LinkButton.Enable = enableLinkButton;

            // サーバ状態ボタンを初期化します。
            m_ServerStatusButton = new LinkButton("ServerStatus", "ServerStatus");
            m_ServerStatusButton.Enable = enableServerStatusButton;

            // Directoryの一覧を初期化します。
            m_DirectoryControls = new DirectoryControlCollection();

        }

        /// <summary>
        /// 画面遷移時に次に遷移する画面のIDを取得します。
        /// </summary>
        /// <param name="controlID">参照するコントロールのID</param>
        /// <returns>遷移先の画面ID、遷移先画面がない場合はnull</returns>
        public override string GetNextScreenID(string controlID)
        {
            // The order of the checks matters: the link button comes first, then the server status
            // button, then the directory controls in list order. If a directory control shares the
            // ID "Link" or "ServerStatus", the button wins and that control's target is never
            // returned. For example, the controlID "ServerStatus" returns the server status
            // button's NextScreenID even when a directory control has the same ID.
            if ((m_LinkButton != null) && (m_LinkButton.ID == controlID))
            {
                return m_LinkButton.NextScreenID;
            }

            if ((m_ServerStatusButton != null) && (m_ServerStatusButton.ID == controlID))
            {
                return m_ServerStatusButton.NextScreenID;
            }

            if (m_DirectoryControls != null)
            {
                // The first matching directory control wins. With no match, or with an empty list,
                // the method falls through to null.
                foreach (DirectoryControl directoryControl in m_DirectoryControls)
                {
                    if (directoryControl.ID == controlID)
                    {
                        return directoryControl.NextScreenID;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Directoryコントロールのボタンサイズを取得、設定します。
        /// </summary>
        public ButtonSize ButtonSize
        {
            // Applies to the directory control buttons and starts as Large.
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        /// <summary>
        /// リンクボタンを取得します。
        /// </summary>
        public LinkButton LinkButton
        {
            get { return m_LinkButton; }
        }

        /// <summary>
        /// サーバ状態ボタンを取得します。
        /// </summary>
        public LinkButton ServerStatusButton
        {
            get { return m_ServerStatusButton; }
        }

        /// <summary>
        /// DirectoryControlの一覧を取得します。
        /// </summary>
        public DirectoryControlCollection DirectoryControls
        {
            get { return m_DirectoryControls; }
        }
    }
}
