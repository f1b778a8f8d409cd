namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary class="FacadeClientLibMainLogic">
    /// This class indicates an initial parameter 
    /// setting of the scan original type.
    /// </summary>
    public class ScanOriginalTypeSetting
    {
        /// <summary>
        /// Defaults to Text with PhotoPaper as the photo type.
        /// </summary>
        private CommonLibrary.Facade.ScanOriginalType m_Default;
        private CommonLibrary.Facade.ScanPhotoType m_PhotoType;

        public ScanOriginalTypeSetting()
        {
            m_Default = CommonLibrary.Facade.ScanOriginalType.Text;
            m_PhotoType = CommonLibrary.Facade.ScanPhotoType.PhotoPaper;
        }

        /// <summary>
        /// Default original type of text(Text character) or photo
        /// </summary>
        /// <remarks>If the IF registration setting of snapshot is "original type = Photo", 
        /// this setting indicates "photo or text/photo".</remarks>
        public CommonLibrary.Facade.ScanOriginalType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                m_Default = value;
            }
        }
        /// <summary>
        /// Gets or sets type of paper of the original of photo.
        /// </summary>
        public CommonLibrary.Facade.ScanPhotoType PhotoType
        {
            get
            {
                return m_PhotoType;
            }
            set
            {
                m_PhotoType = value;
            }
        }
    }

}
