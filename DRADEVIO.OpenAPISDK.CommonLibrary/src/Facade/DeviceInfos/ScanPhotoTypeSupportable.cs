namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Limitation of the PhotoType that can be supported
    /// </summary>
    public class ScanPhotoTypeSupportable
    {
        /// <summary>
        /// Both flags should start false; PrintedPhoto is left at its default false value.
        /// </summary>
        private bool m_PhotoPaper;
        private bool m_PrintedPhoto;
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPhotoTypeSupportable()
        {
            m_PhotoPaper = false;
            m_PhotoPaper = false;
        }
        /// <summary>
        /// MFP compatible Photo paper
        /// </summary>
        public bool PhotoPaper
        {
            get
            {
                return m_PhotoPaper;
            }
            set
            {
                m_PhotoPaper = value;
            }
        }
        /// <summary>
        /// MFP compatible Printed photo
        /// </summary>
        public bool PrintedPhoto
        {
            get
            {
                return m_PrintedPhoto;
            }
            set
            {
                m_PrintedPhoto = value;
            }
        }
    }
}
