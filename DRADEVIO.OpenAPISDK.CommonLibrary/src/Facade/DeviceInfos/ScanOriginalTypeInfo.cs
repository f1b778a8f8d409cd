/*
 * Bundles the supportability objects for original types and photo types, each created once and
 * exposed through a get-only property.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン原稿タイプ情報を格納します。
    /// </summary>
    public class ScanOriginalTypeInfo
    {
        /// <summary>
        /// スキャン原稿タイプの種類
        /// </summary>
        private ScanOriginalTypeSupportable m_OriginalType;

        /// <summary>
        /// スキャン写真原稿タイプの種類
        /// </summary>
        private ScanPhotoTypeSupportable m_PhotoType;

        /// <summary>
        /// スキャン原稿タイプ情報を初期化します。
        /// </summary>
        public ScanOriginalTypeInfo()
        {
            // Created here so OriginalType and PhotoType never return null and always hand back
            // the same object for this instance.
            m_OriginalType = new ScanOriginalTypeSupportable();
            m_PhotoType = new ScanPhotoTypeSupportable();
        }

        /// <summary>
        /// スキャン原稿タイプの種類を取得します。
        /// </summary>
        public ScanOriginalTypeSupportable OriginalType
        {
            get
            {
                return m_OriginalType;
            }
        }

        /// <summary>
        /// スキャン写真原稿タイプの種類を取得します。
        /// </summary>
        public ScanPhotoTypeSupportable PhotoType
        {
            get
            {
                return m_PhotoType;
            }
        }
    }
}
