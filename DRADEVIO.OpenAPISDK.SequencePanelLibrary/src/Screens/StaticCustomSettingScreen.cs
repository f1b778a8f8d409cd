/*
 * Describes a custom setting screen built from static settings. It has the fixed screen ID
 * "StaticCustom", a button size and a settings collection limited to ten entries. It offers no
 * navigation: GetNextScreenID returns null for every control ID.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class StaticCustomSettingScreen : PanelScreen
    {
        /// <summary>
        /// The constructor copies this into StaticCustomSettings.Limit.
        /// </summary>
        private const int SIZE_LIMIT = 10;

        private ButtonSize m_ButtonSize;
        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        private StaticCustomSettingCollection m_StaticCustomSettings;
        public StaticCustomSettingCollection StaticCustomSettings
        {
            get { return m_StaticCustomSettings; }
            set { m_StaticCustomSettings = value; }
        }

        public StaticCustomSettingScreen() : this("Static CustomSetting Screen")
        {
        }

        /// <summary>
        /// Only the message is a parameter; the ID is always "StaticCustom", which passes
        /// PanelScreen's ID check.
        /// </summary>
        public StaticCustomSettingScreen(string message) : base("StaticCustom", message)
        {
            // Reports the same Type and DataType as CustomSettingScreen, so these two values alone
            // do not tell the two screen classes apart.
            m_Type = PanelScreenType.CustomSetting;
            m_DataType = PanelScreenDataType.InputControl;
            // Buttons default to large.
            m_ButtonSize = ButtonSize.Large;
            m_StaticCustomSettings = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSettingCollection();
            m_StaticCustomSettings.Limit = SIZE_LIMIT;
        }

        /// <summary>
        /// 遷移先の画面IDを返します。
        /// </summary>
        /// <param name="controlID">コントローラーID。</param>
        /// <returns>遷移先の画面ID。</returns>
        public override string GetNextScreenID(string controlID)
        {
            return null;
        }
    }
}
