namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// This class represents a CustomSetting button of KUP panel screen.
    /// </summary>
    public class CustomSettingButton : PanelButton
    {
        /// <summary>
        /// Enabled starts true, and LinkCustomSettingScreen starts false.
        /// </summary>
        private bool m_Enabled;
        private string m_Name;
        private bool m_LinkCustomSettingScreen;

        /// <summary>
        /// Creates a CustomSetting button instance.
        /// </summary>
        /// <remarks>
        /// Creates 'CustomSetting' button with specified ID, Name.
        /// </remarks>
        public CustomSettingButton()
            : this("CustomSettingBtn", "CustomSetting")
        {
        }


        /// <summary>
        /// Creates a CustomSetting button instance.
        /// </summary>
        /// <param name="id">
        /// An identifier for the custom setting button.
        /// </param>
        /// <param name="name">
        /// A name for the custom setting button.
        /// </param>
        public CustomSettingButton(string id, string name)
            : base(id)
        {
            m_Enabled = true;
            // The name is stored here, while the base class receives only the id.
            m_Name = name;
            m_LinkCustomSettingScreen = false;

        }

        /// <summary>
        /// Gets or sets the enabled/disabled setting 
        /// from the UI device(PanelScreen).
        /// </summary>
        /// <remarks>
        /// If <b>true</b> is specified to <b>Enabled</b>, 
        /// user can use it.
        /// If <b>false</b> is specified,
        /// this button is shown insensitive and 
        /// user do not use it.
        /// This is set <b>true</b> as default.
        /// </remarks>
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }
        }


        /// <summary>
        /// Name of this CustomSetting button.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Enable to display CustomSettingInputControlScreen.
        /// </summary>
        public bool LinkCustomSettingScreen
        {
            get
            {
                return m_LinkCustomSettingScreen;
            }
            set
            {
                m_LinkCustomSettingScreen = value;
            }
        }
    }
}
