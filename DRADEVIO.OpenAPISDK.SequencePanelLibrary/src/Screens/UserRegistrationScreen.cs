/*
 * Describes the user registration screen, with a title, up to six input controls and a link
 * button. The constructor sets both Type and DataType to UserRegistration. GetNextScreenID returns
 * the link button's target screen when the control ID matches the link button, and null otherwise.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// ユーザ登録情報を入力する画面を格納するクラスです。
    /// </summary>
    public class UserRegistrationScreen : PanelScreen
    {
        private const int SIZE_LIMIT = 6;

        private string m_Title;
        /// <summary>
        /// ユーザ登録画面に表示するタイトルを取得または設定します。
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// Get-only; controls are added to the collection created in the constructor.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection m_InputControls;
        /// <summary>
        /// ユーザ登録情報を入力する画面に配置するコントロールを格納したコレクションを取得します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection InputControls
        {
            get { return m_InputControls; }
        }

        /// <summary>
        /// Settable, including to null, which GetNextScreenID guards against.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton m_LinkButton;
        /// <summary>
        /// ユーザ登録情報を入力する画面に配置するリンクボタンの情報を取得または設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton LinkButton
        {
            get { return m_LinkButton; }
            set { m_LinkButton = value; }
        }

        /// <summary>
        /// UserRegistrationScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        public UserRegistrationScreen()
            : this("Registration", "Registration Screen", "Input registration information.")
        {
        }

        /// <summary>
        /// UserRegistrationScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">画面ID。</param>
        /// <param name="message">画面に表示するメッセージ。</param>
        /// <param name="title">画面に表示する文字列。</param>
        public UserRegistrationScreen(string id, string message, string title)
            : base(id, message)
        {
            m_Type = PanelScreenType.UserRegistration;
            m_DataType = PanelScreenDataType.UserRegistration;
            m_Title = title;
            m_InputControls = new Controls.InputControlCollection();
            // Six, the same input control limit that AuthenticationScreen uses.
            m_InputControls.Limit = SIZE_LIMIT;
            // The short Controls. prefix resolves through the enclosing namespace to the same
            // types the other screens name in full.
            m_LinkButton = new Controls.LinkButton("Link", "Link");
        }

        /// <summary>
        /// 遷移先の画面IDを指定したコントロールIDから検索し返却します。
        /// </summary>
        /// <param name="controlID">コントロールID。</param>
        /// <returns>遷移先の画面ID。</returns>
        public override string GetNextScreenID(string controlID)
        {
            if (m_LinkButton != null && m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }
            // Input controls are not looked up, so their IDs also return null.
            return null;
        }
    }
}
