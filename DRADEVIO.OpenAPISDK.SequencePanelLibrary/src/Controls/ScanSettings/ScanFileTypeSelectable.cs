namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the ScanFileTypeSelectable.
    /// </summary>
    public class ScanFileTypeSelectable
    {
        /// <summary>
        /// True : PDF
        /// </summary>
        private bool m_Pdf;

        /// <summary>
        /// True : CompactPDF
        /// </summary>
        private bool m_CompactPdf;

        /// <summary>
        /// True : JPEG
        /// </summary>
        private bool m_Jpeg;

        /// <summary>
        /// True : TIFF
        /// </summary>
        private bool m_Tiff;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ScanFileTypeSelectable()
        {
            // All four file types start as selectable. The ScanFileTypeSetting.Default setter only
            // ever switches flags on, never off.
            m_Pdf = true;
            m_CompactPdf = true;
            m_Jpeg = true;
            m_Tiff = true;
        }

        #region "Property"
        /// <summary>
        /// Gets and sets a Pdf.
        /// </summary>
        public bool Pdf
        {
            get { return m_Pdf; }
            set { m_Pdf = value; }
        }        

        /// <summary>
        /// Gets and sets a CompactPdf.
        /// </summary>
        public bool CompactPdf
        {
            get { return m_CompactPdf; }
            set { m_CompactPdf = value; }
        }
        
        /// <summary>
        /// Gets and sets a Jpeg.
        /// </summary>
        public bool Jpeg
        {
            get { return m_Jpeg; }
            set { m_Jpeg = value; }
        }

        /// <summary>
        /// Gets and sets a Tiff.
        /// </summary>
        public bool Tiff
        {
            get { return m_Tiff; }
            set { m_Tiff = value; }
        }
        #endregion
    } // ScanFileTypeSelectable
}
