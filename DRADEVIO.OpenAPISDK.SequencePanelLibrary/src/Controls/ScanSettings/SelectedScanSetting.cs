namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary class="FacadeClientLibMainLogic">
    /// A selected scan setting
    /// </summary>
    public class SelectedScanSetting
    {
        /// <summary>
        /// Each sub-setting is created in the constructor, so none is null unless a caller assigns
        /// null through a setter.
        /// </summary>
        private SelectedScanFileTypeSetting m_FileType;
        private SelectedScanResolutionSetting m_Resolution;
        private SelectedScanColorSetting m_Color;
        private SelectedScanSizeSetting m_ScanSize;
        private SelectedScanOriginalDirectionSetting m_OriginalDirection;
        private SelectedScanDuplexSetting m_Duplex;
        private SelectedScanBindingPositionSetting m_BindingPosition;
        private SelectedScanOriginalTypeSetting m_OriginalType;
        private SelectedScanBackgroundRemovalSetting m_BackgroundRemoval;

        /// <summary class="FacadeClientLibMainLogic">
        /// Constructor
        /// </summary>
        public SelectedScanSetting()
        {
            // FileType, Resolution and Color have setters and can be replaced; the other six are
            // read-only and keep these instances.
            m_FileType = new SelectedScanFileTypeSetting();
            m_Resolution = new SelectedScanResolutionSetting();
            m_Color = new SelectedScanColorSetting();
            m_ScanSize = new SelectedScanSizeSetting();
            m_OriginalDirection = new SelectedScanOriginalDirectionSetting();
            m_Duplex = new SelectedScanDuplexSetting();
            m_BindingPosition = new SelectedScanBindingPositionSetting();
            m_OriginalType = new SelectedScanOriginalTypeSetting();
            m_BackgroundRemoval = new SelectedScanBackgroundRemovalSetting();
        }

        #region
        /// <summary class="FacadeClientLibMainLogic">
        /// Gets or sets a file type of selected scan.
        /// </summary>
        public SelectedScanFileTypeSetting FileType
        {
            get
            {
                return m_FileType;
            }
            set
            {
                m_FileType = value;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets or sets a resolution of selected scan.
        /// </summary>
        public SelectedScanResolutionSetting Resolution
        {
            get
            {
                return m_Resolution;
            }
            set
            {
                m_Resolution = value;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets or sets a color setting of selected scan.
        /// </summary>
        public SelectedScanColorSetting Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets a duplex or simplex setting of selected scan.
        /// </summary>
        public SelectedScanDuplexSetting Duplex
        {
            get
            {
                return m_Duplex;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets an original document direction setting of selected scan.
        /// </summary>
        public SelectedScanOriginalDirectionSetting OriginalDirection
        {
            get
            {
                return m_OriginalDirection;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets a binding position setting of selected scan.
        /// </summary>
        public SelectedScanBindingPositionSetting BindingPosition
        {
            get
            {
                return m_BindingPosition;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets a original image type such as text/photo/map of selected scan.
        /// </summary>
        public SelectedScanOriginalTypeSetting OriginalType
        {
            get
            {
                return m_OriginalType;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets a background image removing of selected scan.
        /// </summary>
        public SelectedScanBackgroundRemovalSetting BackgroundRemoval
        {
            get
            {
                return m_BackgroundRemoval;
            }
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets a scan size of selected scan.
        /// </summary>
        public SelectedScanSizeSetting ScanSize
        {
            get
            {
                return m_ScanSize;
            }
        }
        #endregion
    }

    /// <summary class="FacadeClientLibMainLogic">
    /// A selected scan original direction
    /// </summary>
    public class SelectedScanOriginalDirectionSetting
    {
        private CommonLibrary.Facade.ScanOriginalDirectionType m_Value;

        public SelectedScanOriginalDirectionSetting()
        {
            // Defaults to Top.
            m_Value = CommonLibrary.Facade.ScanOriginalDirectionType.Top;
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets or sets an original direction value.
        /// </summary>
        public CommonLibrary.Facade.ScanOriginalDirectionType Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary class="FacadeClientLibMainLogic">
    /// A selected scan binding position
    /// </summary>
    public class SelectedScanBindingPositionSetting
    {
        private CommonLibrary.Facade.ScanBindingPositionType m_Value;

        public SelectedScanBindingPositionSetting()
        {
            // Defaults to Auto.
            m_Value = CommonLibrary.Facade.ScanBindingPositionType.Auto;
        }

        /// <summary class="FacadeClientLibMainLogic">
        /// Gets or sets a binding position value.
        /// </summary>
        public CommonLibrary.Facade.ScanBindingPositionType Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}
