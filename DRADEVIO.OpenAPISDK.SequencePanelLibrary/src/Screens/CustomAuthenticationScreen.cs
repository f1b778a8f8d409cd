/*
 * Authentication panel screen that holds a link button and a collection of input controls, with
 * the default ID "ExtendAuth". Unlike ApplicationAuthenticationScreen, its constructor does not
 * assign m_DataType and sets no Limit on the collection. GetNextScreenID looks only at the link
 * button.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// アプリケーション認証型の操作パネル画面です。
    /// </summary>
    public class CustomAuthenticationScreen : PanelScreen
    {
        /// <summary>リンクボタンです。</summary>
        private LinkButton m_LinkButton;

        /// <summary>入力領域コントロールの一覧です。</summary>
        private InputControlCollection m_InputControls;

        /// <summary>
        /// With no arguments, the screen ID is "ExtendAuth" and the message is
        /// "ExtendAuthentication Screen".
        /// </summary>
        public CustomAuthenticationScreen()
            : this("ExtendAuth", "ExtendAuthentication Screen")
        {
        }

        /// <summary>
        /// アプリケーション認証型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        public CustomAuthenticationScreen(string id, string message)
            : base(id, message)
        {
            // Screen要素のtype属性の値を設定します。
            m_Type = PanelScreenType.Authentication;

            // リンクボタンを初期化します。
            m_LinkButton = new LinkButton("Link", "Link");

            // Extend認証コンテンツコントロールの一覧を初期化します。
            m_InputControls = new InputControlCollection();
        }

        /// <summary>
        /// 画面遷移時に次に遷移する画面のIDを取得します。
        /// </summary>
        /// <param name="controlID">参照するコントロールのID</param>
        /// <returns>遷移先の画面ID、遷移先画面がない場合はnull</returns>
        public override string GetNextScreenID(string controlID)
        {
            // Returns the link button's NextScreenID when its ID equals controlID, and null
            // otherwise. Input controls are never checked, so they cannot lead to another screen
            // through this method.
            if ((m_LinkButton != null) && (m_LinkButton.ID == controlID))
            {
                return m_LinkButton.NextScreenID;
            }

            return null;
        }

        /// <summary>
        /// リンクボタンを取得します。
        /// </summary>
        public LinkButton LinkButton
        {
            get { return m_LinkButton; }
        }

        /// <summary>
        /// 入力領域コントロールの一覧を取得します。
        /// </summary>
        public InputControlCollection InputControls
        {
            get { return m_InputControls; }
        }

    }
}
