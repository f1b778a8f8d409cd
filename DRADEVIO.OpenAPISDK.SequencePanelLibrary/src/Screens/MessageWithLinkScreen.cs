/*
 * Message screen with the type MessageWithLink that adds one link button. The constructors chain
 * so that the link button stays hidden unless the three-argument form asks for it, and
 * GetNextScreenID returns only that button's target.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// MessageWithLink型の操作パネル画面です。
    /// </summary>
    public class MessageWithLinkScreen : MessageScreen
    {
        /// <summary>リンクボタンです。</summary>
        private LinkButton m_LinkButton;

        /// <summary>
        /// MessageWithLink型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        public MessageWithLinkScreen()
            : this("MessageWithLink", "MessageWithLink Screen")
        {
        }

        /// <summary>
        /// MessageWithLink型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        public MessageWithLinkScreen(string id, string message)
            : this(id, message, false)
        {
        }

        /// <summary>
        /// MessageWithLink型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        /// <param name="enableLinkButton">リンクボタンの表示可否を表す値です。</param>
        public MessageWithLinkScreen(string id, string message, bool enableLinkButton)
            : base(id, message)
        {
            // Screen要素のtype属性の値を設定します。
            m_Type = PanelScreenType.MessageWithLink;

            // リンクボタンを初期化します。
            m_LinkButton = new LinkButton("Link", "Link");
            // The button is always created, with the ID and name "Link". The flag only sets
            // whether it is shown, and GetNextScreenID matches the button whether it is shown or
            // not.
            m_LinkButton.Enable = enableLinkButton;
        }

        /// <summary>
        /// 画面遷移時に次に遷移する画面のIDを取得します。
        /// </summary>
        /// <param name="controlID">参照するコントロールのID</param>
        /// <returns>遷移先の画面ID、遷移先画面がない場合はnull</returns>
        public override string GetNextScreenID(string controlID)
        {
            // Any controlID other than the link button's ID gives null. The base class version of
            // this method is not called, so the link button is the only route to another screen
            // here.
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
    }
}
