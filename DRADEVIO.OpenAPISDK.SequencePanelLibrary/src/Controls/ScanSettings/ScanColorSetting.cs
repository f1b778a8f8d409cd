namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary class="FacadeClientLibMainLogic">
    /// This class indicates an initial parameter 
    /// setting of the scan color.
    /// </summary>
    public class ScanColorSetting
    {
        /// <summary>
        /// Both the edit switch and the visibility switch start off; the default color is
        /// FullColor.
        /// </summary>
        private bool m_AllowEdit;
        private bool m_Visible;
        private CommonLibrary.Facade.ScanColorType m_Default;
        private ScanColorSelectable m_Selectable;

        /// <summary class="FacadeClientLibMainLogic">
        /// Constructor
        /// </summary>
        public ScanColorSetting()
        {
            m_AllowEdit = false;
            m_Visible = false;
            m_Default = CommonLibrary.Facade.ScanColorType.FullColor;
            m_Selectable = new ScanColorSelectable();
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Sets and gets an enable switch of the operation by a user.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Sets and gets a visible switch of setting items on OpenAPI.
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets and sets the setting of a default of the scan color.
        /// </summary>
        public CommonLibrary.Facade.ScanColorType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Setting a default also marks that color selectable, so the default is always one
                // of the selectable choices. Clearing that selectable flag later is not undone
                // here.
                switch (value)
                {
                    case CommonLibrary.Facade.ScanColorType.BiColor:
                        m_Selectable.BiColor = true;
                        break;
                    case CommonLibrary.Facade.ScanColorType.Black:
                        m_Selectable.Black = true;
                        break;
                    case CommonLibrary.Facade.ScanColorType.FullColor:
                        m_Selectable.FullColor = true;
                        break;
                    case CommonLibrary.Facade.ScanColorType.GrayScale:
                        m_Selectable.GrayScale = true;
                        break;
                    case CommonLibrary.Facade.ScanColorType.MonoColor:
                        m_Selectable.MonoColor = true;
                        break;
                }

                // Stored after the selectable flag is set; values outside the five listed colors
                // are stored without touching Selectable.
                m_Default = value;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets the object of setting of the scan color selectable.
        /// </summary>
        public ScanColorSelectable Selectable
        {
            // Read-only, so the Selectable object created in the constructor is the one Default
            // updates.
            get
            {
                return m_Selectable;
            }
        }
    }

    internal enum ProtectType
    {
        NotDisplay = 1,
        Protect = 2,
        Grayout = 3,
        NotProtect = 4,
    }
}
