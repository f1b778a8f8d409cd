using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the ScanResolutionSetting.
    /// </summary>
    public class ScanResolutionSetting
    {
        /// <summary>
        /// Represents AllowEdit.
        /// </summary>
        private bool m_AllowEdit;

        /// <summary>
        /// Represents Visible.
        /// </summary>
        private bool m_Visible;

        /// <summary>
        /// Represents Default.
        /// </summary>
        private ScanResolutionType m_Default;

        /// <summary>
        /// Represents Selectable.
        /// </summary>
        private ScanResolutionSelectable m_Selectable;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ScanResolutionSetting()
        {
            this.m_AllowEdit = false;
            this.m_Visible = false;
            // This assigns the field directly, so the setter does not run and the Selectable flags
            // stay as ScanResolutionSelectable's constructor sets them.
            this.m_Default = ScanResolutionType.Dpi200x100;
            this.m_Selectable = new ScanResolutionSelectable();
        }

        #region "Property"
        /// <summary>
        /// Gets and sets a AllowEdit.
        /// </summary>
        public bool AllowEdit
        {
            get { return this.m_AllowEdit; }
            set { this.m_AllowEdit = value; }
        }

        /// <summary>
        /// Gets and sets a Visible.
        /// </summary>
        public bool Visible
        {
            get { return this.m_Visible; }
            set { this.m_Visible = value; }
        }
        
        /// <summary>
        /// Gets and sets a Default.
        /// </summary>
        public ScanResolutionType Default
        {
            get { return m_Default; }
            set
            {
                // Select Default
                switch (value)
                {
                    // Setting a default also switches on its matching Selectable flag, so the
                    // default can always be chosen. Values outside these five cases set only the
                    // default.
                    case ScanResolutionType.Dpi200x100:
                        m_Selectable.Dpi200x100 = true;
                        break;
                    case ScanResolutionType.Dpi200x200:
                        m_Selectable.Dpi200x200 = true;
                        break;
                    case ScanResolutionType.Dpi300x300:
                        m_Selectable.Dpi300x300 = true;
                        break;
                    case ScanResolutionType.Dpi400x400:
                        m_Selectable.Dpi400x400 = true;
                        break;
                    case ScanResolutionType.Dpi600x600:
                        m_Selectable.Dpi600x600 = true;
                        break;
                }

                m_Default = value;
            }
        }
        
        /// <summary>
        /// Gets and sets a Selectable.
        /// </summary>
        public ScanResolutionSelectable Selectable
        {
            get { return this.m_Selectable; }
            set { this.m_Selectable = value; }
        }
        #endregion
    } // ScanResolutionSetting
}
