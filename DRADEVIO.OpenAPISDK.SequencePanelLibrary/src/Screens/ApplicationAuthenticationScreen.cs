/*
 * Authentication panel screen whose content is an input control collection with a Limit of 20,
 * plus a single link button. The constructor sets the type to Authentication and the data type to
 * InputControl. GetNextScreenID resolves screen transitions from the link button alone.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// アプリケーション認証型の操作パネル画面です。
    /// </summary>
    public class ApplicationAuthenticationScreen : PanelScreen
    {
        /// <summary>20行に制限する定数です。</summary>
        private const int SIZE_LIMIT = 20;
        
        /// <summary>リンクボタンです。</summary>
        private LinkButton m_LinkButton;

        /// <summary>入力領域コントロールの一覧です。</summary>
        private InputControlCollection m_InputControls;
        
        /// <summary>
        /// With no arguments, the screen ID is "CustomAuth" and the message is
        /// "CustomAuthentication Screen".
        /// </summary>
        public ApplicationAuthenticationScreen()
            : this("CustomAuth", "CustomAuthentication Screen")
        {
        }

        /// <summary>
        /// アプリケーション認証型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        public ApplicationAuthenticationScreen(string id, string message)
            : base(id, message)
        {
            // Screen要素のtype属性の値を設定します。
            m_Type = PanelScreenType.Authentication;

            // data_type属性の値を設定します
            m_DataType = PanelScreenDataType.InputControl;

            // 入力領域コントロールの一覧を初期化します。
            m_InputControls = new InputControlCollection();
            // Sets the Limit right after the collection is created, so the screen never exposes
            // the collection without that value.
            m_InputControls.Limit = SIZE_LIMIT;

            // リンクボタンを初期化します。
            m_LinkButton = new LinkButton("Link", "Link");
        }

        /// <summary>
        /// 画面遷移時に次に遷移する画面のIDを取得します。
        /// </summary>
        /// <param name="controlID">参照するコントロールのID</param>
        /// <returns>遷移先の画面ID、遷移先画面がない場合はnull</returns>
        public override string GetNextScreenID(string controlID)
        {
            // Only the link button is matched. An ID belonging to any input control, or any other
            // ID, falls through to null.
            if ((m_LinkButton != null) && (m_LinkButton.ID == controlID))
            {
                return m_LinkButton.NextScreenID;
            }
            return null;

        }

        /// <summary>
        /// 入力領域コントロールの一覧を取得します。
        /// </summary>
        public InputControlCollection InputControls
        {
            get { return m_InputControls; }
        }

        /// <summary>
        /// リンクボタンを取得します。
        /// </summary>
        public LinkButton LinkButton
        {
            get { return m_LinkButton; }
        }
    }
}
