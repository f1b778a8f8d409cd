/*
 * Describes a screen of freely arranged input controls, up to twenty, with a link button that can
 * be enabled. The three constructors chain down to the one taking enableLinkButton. That
 * constructor sets the screen's Type and DataType, creates the input collection and the link
 * button, and records whether the link button is enabled. The parameterless and two-argument forms
 * leave it disabled.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// 任意入力画面を格納するクラスです。
    /// </summary>
    public class CustomSettingScreen : PanelScreen
    {
        /// <summary>
        /// The constructor copies this into InputControls.Limit.
        /// </summary>
        private const int SIZE_LIMIT = 20;

        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton m_LinkButton;
        /// <summary>
        /// リンクボタンの情報を取得します。
        /// </summary>
        /// <value>リンクボタンの情報。</value>
        /// <remarks>
        /// LinkButton.Enable設定値がTrueの場合リンクボタンを表示、
        /// LinkButton.Enable設定値がFalseの場合リンクボタンを非表示にします。
        /// </remarks>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton LinkButton
        {
            // Get-only, like InputControls, so the objects created in the constructor stay in
            // place and are changed through their own members.
            get { return m_LinkButton; }
        }

        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection m_InputControls;
        /// <summary>
        /// カスタム入力コントロールコレクション情報を取得します。
        /// </summary>
        /// <value>カスタム入力コントロールコレクション。</value>
        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection InputControls
        {
            get { return m_InputControls; }
        }

        /// <summary>
        /// CustomSettingScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        public CustomSettingScreen()
            : this("CustomSetting", "CustomSetting Screen")
        {
        }

        /// <summary>
        /// CustomSettingScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">画面ID。</param>
        /// <param name="message">画面に表示するメッセージ。</param>
        public CustomSettingScreen(string id, string message)
            :this(id, message, false)
        {
        }

        /// <summary>
        /// CustomSettingScreenクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">画面ID。</param>
        /// <param name="message">画面に表示するメッセージ。</param>
        /// <param name="enableLinkButton">リンクボタンの表示/非表示情報。true = 表示、 false=非表示 </param>
        public CustomSettingScreen(string id, string message, bool enableLinkButton)
            : base(id, message)
        {
            m_Type = PanelScreenType.CustomSetting;
            // StaticCustomSettingScreen sets this same Type and DataType pair.
            m_DataType = PanelScreenDataType.InputControl;
            m_InputControls = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection();
            m_InputControls.Limit = SIZE_LIMIT;
            m_LinkButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton("Link", "Link");
            // Only the Enable flag depends on the argument; the button itself is created either
            // way, so it is never null here.
            m_LinkButton.Enable = enableLinkButton;
        }

        /// <summary>
        /// 遷移先の画面IDを返します。
        /// </summary>
        /// <param name="controlID">コントロールID。</param>
        /// <returns>遷移先の画面ID。</returns>
        public override string GetNextScreenID(string controlID)
        {
            // Enable is not consulted, so a disabled link button's ID still returns its
            // NextScreenID; any other ID returns null.
            if (m_LinkButton != null && m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }
            return null;
        }


    }
}
