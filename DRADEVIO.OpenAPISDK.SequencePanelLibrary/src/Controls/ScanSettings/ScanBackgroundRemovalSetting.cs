using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the ScanBackgroundRemovalSetting.
    /// </summary>
    public class ScanBackgroundRemovalSetting
    {
        /// <summary>
        /// Represents Default.
        /// </summary>
        private ScanBackgroundRemovalType m_Default;

        /// <summary>
        /// Represents adoption level of manual background removal.
        /// </summary>
        private int m_ManaulLevel;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ScanBackgroundRemovalSetting()
        {
            // Background removal starts as Auto. The manual level of 7 is kept so that it is ready
            // if the type is switched to manual.
            this.m_Default = ScanBackgroundRemovalType.Auto;
            this.m_ManaulLevel = 7;
        }

        #region "Property"
        /// <summary>
        /// Gets and sets a Default.
        /// </summary>
        public ScanBackgroundRemovalType Default
        {
            get { return this.m_Default; }
            set { this.m_Default = value; }
        }
        
        /// <summary>
        /// Gets and sets a ManaulLevel.
        /// </summary>
        public int ManaulLevel
        {
            get { return this.m_ManaulLevel; }
            set { this.m_ManaulLevel = value; }
        }
        #endregion
    } // ScanBackgroundRemovalSetting
}
