/*
 * Holds the input controls and message for a custom setting screen, as a list control whose ID is
 * always "StaticCustom" and whose name the caller chooses. The parameterless constructor passes
 * the name "StaticCustomSetting" on to the named one.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Use when you call InputControlScreen from CustomSettingButton.
    /// </summary>
    public class StaticCustomSetting : ListControl
    {
        /// <summary>
        /// Cap of 20 handed to the input-control collection's Limit in the constructor.
        /// </summary>
        private const int SIZE_LIMIT = 20;
        private InputControlCollection m_InputControls;
        private string m_Message;

        public StaticCustomSetting()
            : this("StaticCustomSetting") { }

        public StaticCustomSetting(string name)
            : base("StaticCustom", name)
        {
            // Built here so InputControls is not null unless a caller assigns null through the
            // setter.
            m_InputControls = new InputControlCollection();
            m_InputControls.Limit = SIZE_LIMIT;
            // Starts empty rather than null.
            m_Message = string.Empty;
        }


        /// <summary>
        /// InputControlCollection of CustomSettingInputControlScreen.
        /// </summary>
        public InputControlCollection InputControls
        {
            get
            {
                return m_InputControls;
            }
            set
            {
                m_InputControls = value;
            }
        }

        /// <summary>
        /// Message of CustomSettingInputControlScreen.
        /// </summary>
        public string Message
        {
            get
            {
                return m_Message;
            }
            set
            {
                m_Message = value;
            }
        }
    }
}
