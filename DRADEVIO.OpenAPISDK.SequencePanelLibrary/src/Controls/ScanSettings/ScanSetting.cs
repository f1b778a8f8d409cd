using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the ScanSetting.
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// Represents the scan setting.
        /// </summary>
        private bool m_Enabled;

        /// <summary>
        /// Represents the file type setting.
        /// </summary>
        private ScanFileTypeSetting m_FileType;

        /// <summary>
        /// Represents the resolution setting.
        /// </summary>
        private ScanResolutionSetting m_Resolution;

        /// <summary>
        /// Represents the color setting.
        /// </summary>
        private ScanColorSetting m_Color;

        /// <summary>
        /// Represents the scan size setting.
        /// </summary>
        private ScanSizeSetting m_ScanSize;

        /// <summary>
        /// Represents the original direction setting.
        /// </summary>
        private ScanOriginalDirectionSetting m_OriginalDirection;

        /// <summary>
        /// Represents the duplex setting.
        /// </summary>
        private ScanDuplexSetting m_Duplex;

        /// <summary>
        /// Represents the binding position setting.
        /// </summary>
        private ScanBindingPositionSetting m_BindingPosition;

        /// <summary>
        /// Represents the original type setting.
        /// </summary>
        private ScanOriginalTypeSetting m_OriginalType;

        /// <summary>
        /// Represents the background removal setting.
        /// </summary>
        private ScanBackgroundRemovalSetting m_BackgroundRemoval;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ScanSetting()
        {
            // Every sub-setting is created here, so the property getters never return null unless
            // a caller assigns null.
            m_Enabled = false;
            m_FileType = new ScanFileTypeSetting();
            m_Resolution = new ScanResolutionSetting();
            m_Color = new ScanColorSetting();
            m_ScanSize = new ScanSizeSetting();
            m_OriginalDirection = new ScanOriginalDirectionSetting();
            m_Duplex = new ScanDuplexSetting();
            m_BindingPosition = new ScanBindingPositionSetting();
            m_OriginalType = new ScanOriginalTypeSetting();
            m_BackgroundRemoval = new ScanBackgroundRemovalSetting();
        }

        /// <summary>
        /// Implicit operation to cast this class.
        /// </summary>
        public static implicit operator SelectedScanSetting(ScanSetting scanSetting)
        {
            // A null source throws NullReferenceException here, because the conversion calls an
            // instance method.
            return scanSetting.ToSelectedScanSetting();
        }

        /// <summary>
        /// Converts to SelectedScanSetting.
        /// </summary>
        /// <returns>SelectedScanSetting</returns>
        public SelectedScanSetting ToSelectedScanSetting()
        {
            // Defaults become the selected values, and the size and photo sub-options are carried
            // with them. Enabled is not carried across, and neither are AllowEdit, Visible or
            // Selectable.
            SelectedScanSetting selectedSetting = new SelectedScanSetting();
            selectedSetting.FileType.Value = this.m_FileType.Default;
            selectedSetting.Resolution.Value = this.m_Resolution.Default;
            selectedSetting.Color.Value = this.m_Color.Default;
            selectedSetting.ScanSize.Value = this.m_ScanSize.Default;
            selectedSetting.ScanSize.StandardSize = this.m_ScanSize.StandardSize;
            selectedSetting.ScanSize.PhotoSize = this.m_ScanSize.PhotoSize;
            selectedSetting.OriginalDirection.Value = this.m_OriginalDirection.Default;
            selectedSetting.BindingPosition.Value = this.m_BindingPosition.Default;
            selectedSetting.Duplex.Value = this.m_Duplex.Default;
            selectedSetting.OriginalType.Value = this.m_OriginalType.Default;
            selectedSetting.OriginalType.PhotoType = this.m_OriginalType.PhotoType;
            selectedSetting.BackgroundRemoval.Value = this.m_BackgroundRemoval.Default;
            selectedSetting.BackgroundRemoval.ManaulLevel = this.m_BackgroundRemoval.ManaulLevel;

            return selectedSetting;
        } // ToSelectedScanSetting method

        /// <summary>
        /// Parses the setting.
        /// </summary>
        public void Parse(SelectedScanSetting source)
        {
            // This is the reverse of ToSelectedScanSetting. Because the FileType and Resolution
            // Default setters run, they also mark the incoming value as selectable in their
            // Selectable objects.
            this.m_Color.Default = source.Color.Value;
            this.m_FileType.Default = source.FileType.Value;
            this.m_Resolution.Default = source.Resolution.Value;
            this.m_ScanSize.Default = source.ScanSize.Value;
            this.m_ScanSize.StandardSize = source.ScanSize.StandardSize;
            this.m_ScanSize.PhotoSize = source.ScanSize.PhotoSize;
            this.m_OriginalDirection.Default = source.OriginalDirection.Value;
            this.m_Duplex.Default = source.Duplex.Value;
            this.m_BindingPosition.Default = source.BindingPosition.Value;
            this.m_OriginalType.Default = source.OriginalType.Value;
            this.m_OriginalType.PhotoType = source.OriginalType.PhotoType;
            this.m_BackgroundRemoval.Default = source.BackgroundRemoval.Value;
            this.m_BackgroundRemoval.ManaulLevel = source.BackgroundRemoval.ManaulLevel;
        } // Parse method

        #region "Property"
        /// <summary>
        /// True if set ScanSetting.
        /// </summary>
        public bool Enabled
        {
            get { return this.m_Enabled; }
            set { this.m_Enabled = value; }
        }

        /// <summary>
        /// Gets and sets a FileType.
        /// </summary>
        public ScanFileTypeSetting FileType
        {
            get { return this.m_FileType; }
            set { this.m_FileType = value; }
        }

        /// <summary>
        /// Gets and sets a Resolution.
        /// </summary>
        public ScanResolutionSetting Resolution
        {
            get { return this.m_Resolution; }
            set { this.m_Resolution = value; }
        }

        /// <summary>
        /// Gets and sets a Color.
        /// </summary>
        public ScanColorSetting Color
        {
            get { return this.m_Color; }
            set { this.m_Color = value; }
        }

        /// <summary>
        /// Gets and sets a ScanSize.
        /// </summary>
        public ScanSizeSetting ScanSize
        {
            get { return this.m_ScanSize; }
            set { this.m_ScanSize = value; }
        }

        /// <summary>
        /// Gets and sets a OriginalDirection.
        /// </summary>
        public ScanOriginalDirectionSetting OriginalDirection
        {
            get { return this.m_OriginalDirection; }
            set { this.m_OriginalDirection = value; }
        }

        /// <summary>
        /// Gets and sets a Duplex.
        /// </summary>
        public ScanDuplexSetting Duplex
        {
            get { return this.m_Duplex; }
            set { this.m_Duplex = value; }
        }

        /// <summary>
        /// Gets and sets a BindingPosition.
        /// </summary>
        public ScanBindingPositionSetting BindingPosition
        {
            get { return this.m_BindingPosition; }
            set { this.m_BindingPosition = value; }
        }

        /// <summary>
        /// Gets and sets a OriginalType.
        /// </summary>
        public ScanOriginalTypeSetting OriginalType
        {
            get { return this.m_OriginalType; }
            set { this.m_OriginalType = value; }
        }

        /// <summary>
        /// Gets and sets a BackgroundRemoval.
        /// </summary>
        public ScanBackgroundRemovalSetting BackgroundRemoval
        {
            get { return this.m_BackgroundRemoval; }
            set { this.m_BackgroundRemoval = value; }
        }
        #endregion
    } // ScanSetting
}
