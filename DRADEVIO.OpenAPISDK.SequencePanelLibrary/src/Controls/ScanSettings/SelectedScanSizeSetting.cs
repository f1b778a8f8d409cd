using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the SelectedScanSizeSetting.
    /// </summary>
    public class SelectedScanSizeSetting
    {
        /// <summary>
        /// Represents the scan size setting value.
        /// </summary>
        private ScanSizeType m_Value;

        /// <summary>
        /// Represents the standard size.
        /// </summary>
        private ScanStandardSizeType m_StandardSize;

        /// <summary>
        /// Represents the photo size.
        /// </summary>
        private ScanPhotoSizeType m_PhotoSize;

        #region "Initialize"
        /// <summary>
        /// Initializes the class.
        /// </summary>
        public SelectedScanSizeSetting()
        {
            // A new selection defaults to Auto size. StandardSize A4Sef and PhotoSize LSef are
            // held as sub-options.
            m_Value = ScanSizeType.Auto;
            m_StandardSize = ScanStandardSizeType.A4Sef;
            m_PhotoSize = ScanPhotoSizeType.LSef;
        }
        #endregion

        #region "Property"
        /// <summary>
        /// Gets and sets the scan size setting value.
        /// </summary>
        public ScanSizeType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets and sets the standard size.
        /// </summary>
        public ScanStandardSizeType StandardSize
        {
            get { return m_StandardSize; }
            set { m_StandardSize = value; }
        }

        /// <summary>
        /// Gets and sets the photoSize.
        /// </summary>
        public ScanPhotoSizeType PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
        #endregion
    }
}
