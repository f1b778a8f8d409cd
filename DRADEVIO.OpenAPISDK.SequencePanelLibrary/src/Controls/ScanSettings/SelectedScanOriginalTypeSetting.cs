using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Defines the SelectedScanOriginalTypeSetting.
    /// </summary>
    public class SelectedScanOriginalTypeSetting
    {
        /// <summary>
        /// Represents the original type value.
        /// </summary>
        private ScanOriginalType m_Value;

        /// <summary>
        /// Represents the photo type.
        /// </summary>
        private ScanPhotoType m_PhotoType;

        #region "Initialize"
        /// <summary>
        /// Initializes the class.
        /// </summary>
        public SelectedScanOriginalTypeSetting()
        {
            // A new selection defaults to Text. PhotoType keeps its own default alongside it.
            m_Value = ScanOriginalType.Text;
            m_PhotoType = ScanPhotoType.PrintedPhoto;
        }
        #endregion

        #region "Property"
        /// <summary>
        /// Gets and sets the original type value.
        /// </summary>
        public ScanOriginalType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets and sets the photo type.
        /// </summary>
        public ScanPhotoType PhotoType
        {
            get { return m_PhotoType; }
            set { m_PhotoType = value; }
        }
        #endregion 
    }
}
