using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the ScanDuplexSetting.
    /// </summary>
    public class ScanDuplexSetting
    {
        /// <summary>
        /// Represents Default.
        /// </summary>
        private ScanDuplexType m_Default;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ScanDuplexSetting()
        {
            // A newly created setting defaults to duplex.
            this.m_Default = ScanDuplexType.Duplex;
        }

        #region "Property"
        /// <summary>
        /// Gets and sets a Default.
        /// </summary>
        public ScanDuplexType Default
        {
            get { return this.m_Default; }
            set { this.m_Default = value; }
        }
        #endregion
    } // ScanDuplexSetting
}
