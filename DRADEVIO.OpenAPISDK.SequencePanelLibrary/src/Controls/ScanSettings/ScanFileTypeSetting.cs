using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the ScanFileTypeSetting.
    /// </summary>
    public class ScanFileTypeSetting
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
        private ScanFileType m_Default;

        /// <summary>
        /// Represents Selectable.
        /// </summary>
        private ScanFileTypeSelectable m_Selectable;

        /// <summary>
        /// Represents PdfEncryption.
        /// </summary>
        private bool m_PdfEncryption;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ScanFileTypeSetting()
        {
            this.m_AllowEdit = false;
            this.m_Visible = false;
            // This assigns the field directly and skips the setter's Selectable update.
            this.m_Default = ScanFileType.Pdf;
            this.m_Selectable = new ScanFileTypeSelectable();
            this.m_PdfEncryption = false;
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
        public ScanFileType Default
        {
            get { return m_Default; }
            set
            {
                // Select Default
                switch (value)
                {
                    // This mirrors ScanResolutionSetting: a new default is made selectable. Tiff
                    // has no case, so choosing it leaves the Tiff flag as it is.
                    case ScanFileType.CompactPdf:
                        m_Selectable.CompactPdf = true;
                        break;
                    case ScanFileType.Jpeg:
                        m_Selectable.Jpeg = true;
                        break;
                    case ScanFileType.Pdf:
                        m_Selectable.Pdf = true;
                        break;
                }

                m_Default = value;
            }
        }

        /// <summary>
        /// Gets and sets a Selectable.
        /// </summary>
        public ScanFileTypeSelectable Selectable
        {
            get { return this.m_Selectable; }
            set { this.m_Selectable = value; }
        }

        /// <summary>
        /// Gets and sets a PdfEncryption.
        /// </summary>
        public bool PdfEncryption
        {
            get { return this.m_PdfEncryption; }
            set { this.m_PdfEncryption = value; }
        }
        #endregion
    } // ScanFileTypeSetting
}
