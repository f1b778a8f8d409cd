/*
 * Describes the authentication screen. It holds a title, a link button, a custom button, up to six
 * input controls, a collection of authentication devices and a collection of screens for arbitrary
 * parameter input. The constructor builds a default for each part. GetNextScreenID maps a control
 * ID to the next screen by checking the link button first and the custom button second.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// 認証画面を格納するクラスです。
    /// </summary>
    public class AuthenticationScreen : PanelScreen
    {
        /// <summary>
        /// Applied to InputControls.Limit in the constructor; it is separate from
        /// AuthenticationDeviceCollection's own default limit of 3.
        /// </summary>
        private const int SIZE_LIMIT = 6;

        private string m_Title;
        /// <summary>
        /// 認証時に表示するタイトルを取得または設定します。
        /// </summary>
        /// <value>認証時に表示するタイトル文字列</value>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// Settable to null; GetNextScreenID checks for that before comparing IDs.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton m_LinkButton;
        /// <summary>
        /// リンクボタンの情報を取得または設定します。
        /// </summary>
        /// <value>リンクボタンの情報。</value>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton LinkButton
        {
            get { return m_LinkButton; }
            set { m_LinkButton = value; }
        }

        /// <summary>
        /// Also settable to null and likewise guarded in GetNextScreenID.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CustomButton m_CustomButton;
        /// <summary>
        /// カスタムボタンの情報を取得または設定します。
        /// </summary>
        /// <value>カスタムボタンの情報。</value>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CustomButton CustomButton
        {
            get { return m_CustomButton; }
            set { m_CustomButton = value; }
        }

        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection m_InputControls;
        /// <summary>
        /// カスタム入力コントロールコレクション情報を取得または設定します。
        /// </summary>
        /// <value>カスタム入力コントロールコレクション。</value>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection InputControls
        {
            get { return m_InputControls; }
            set { m_InputControls = value; }
        }

        /// <summary>
        /// The constructor creates this collection with its own default Limit of 3.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.AuthenticationDeviceCollection m_AuthenticationDevices;
        /// <summary>
        /// 認証デバイスコレクション情報を取得または設定します。
        /// </summary>
        /// <value>認証デバイスコレクション。</value>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.AuthenticationDeviceCollection AuthenticationDevices
        {
            get { return m_AuthenticationDevices; }
            set { m_AuthenticationDevices = value; }
        }

        private AnyParameterInputScreenCollection m_AnyParameterInputScreens;
        /// <summary>
        /// 任意入力画面コレクションを取得または設定します。
        /// </summary>
        public AnyParameterInputScreenCollection AnyParameterInputScreens
        {
            get { return m_AnyParameterInputScreens; }
            set { m_AnyParameterInputScreens = value; }
        }

        /// <summary>
        /// AuthenticationScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        public AuthenticationScreen()
            :this("Authentication", "Authentication Screen", "Welcome!!")
        {
        }

        /// <summary>
        /// AuthenticationScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">画面ID。</param>
        /// <param name="message">画面に表示するメッセージ。</param>
        /// <param name="title">画面に表示する文字列。</param>
        public AuthenticationScreen(string id, string message, string title) : base(id, message)
        {
            // DataType is not assigned here, so it keeps PanelScreenDataType's default value,
            // unlike CustomSettingScreen and UserRegistrationScreen.
            m_Type = PanelScreenType.Authentication;
            // The constructor takes (id, message, title), so the parameterless form gives the
            // message "Authentication Screen" and the title "Welcome!!".
            m_Title = title;
            m_LinkButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton("Link", "Link");
            m_CustomButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CustomButton("Custom", "Custom");
            m_InputControls = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection();
            // Only the limit is set here; the collection starts empty.
            m_InputControls.Limit = SIZE_LIMIT;
            m_AuthenticationDevices = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.AuthenticationDeviceCollection();
            m_AnyParameterInputScreens = new AnyParameterInputScreenCollection();
        }

        /// <summary>
        /// 遷移先の画面IDを返します。
        /// </summary>
        /// <param name="controlID">コントロールID。</param>
        /// <returns>遷移先の画面ID。</returns>
        public override string GetNextScreenID(string controlID)
        {
            // If both buttons share an ID, the link button wins because it is checked first.
            if (m_LinkButton != null && m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }
            else if (m_CustomButton != null && m_CustomButton.ID == controlID)
            {
                return m_CustomButton.NextScreenID;
            }
            // Returns null, not an empty string, for any other ID, including those of input
            // controls and authentication devices, since only the two buttons are checked.
            return null;
        }
    }
}
