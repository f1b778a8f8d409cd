using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Represents the selected file type setting.
    /// </summary>
    public class SelectedScanFileTypeSetting
    {
        /// <summary>
        /// Represents the file type.
        /// </summary>
        private ScanFileType m_Type;

        /// <summary>
        /// Represents the pdf encryption flag.
        /// </summary>
        private bool m_PdfEncryption;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public SelectedScanFileTypeSetting()
        {
            // A new selection defaults to unencrypted PDF.
            m_Type = ScanFileType.Pdf;
            m_PdfEncryption = false;
        }

        #region "Property"
        /// <summary>
        /// Gets and sets the value.
        /// </summary>
        public ScanFileType Value
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Gets and sets the pdf encryption.
        /// </summary>
        public bool PdfEncryption
        {
            get { return m_PdfEncryption; }
            set { m_PdfEncryption = value; }
        }
        #endregion
    }
}
