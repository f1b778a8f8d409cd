/*
 * Bundles a device's original-size capabilities: which size kinds are supported, and the standard
 * and photo size lists. The three parts are created in the constructor and have no setters, so
 * they live as long as this object and are changed only through the instances the getters return.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 原稿サイズの種類関する情報を定義したクラス
    /// </summary>
    public class ScanSizeInfo
    {
        private ScanSizeSupportable m_ScanSize;
        private ScanPhotoSizeSupportable m_PhoteSize;
        private ScanStandardSizeSupportable m_StandardSize;

        /// <summary>
        /// 原稿サイズの種類関する情報を定義したクラスのコンストラクタ
        /// </summary>
        public ScanSizeInfo()
        {
            // Created once here and never reassigned, so none of the three getters returns null.
            this.m_ScanSize = new ScanSizeSupportable();
            this.m_StandardSize = new ScanStandardSizeSupportable();
            this.m_PhoteSize = new ScanPhotoSizeSupportable();
        }

        /// <summary>
        /// 対応可能な原稿サイズの種類情報を格納したインスタンスを返します。
        /// </summary>
        public ScanSizeSupportable ScanSize
        {
            get
            {
                return this.m_ScanSize;
            }
        }

        /// <summary>
        /// 対応可能な標準サイズリストを格納したインスタンスを返します。
        /// </summary>
        public ScanStandardSizeSupportable StandardSize
        {
            get
            {
                return this.m_StandardSize;
            }
        }

        /// <summary>
        /// 対応可能なフォトサイズリストを格納したインスタンスを返します。
        /// </summary>
        public ScanPhotoSizeSupportable PhoteSize
        {
            get
            {
                return this.m_PhoteSize;
            }
        }
    }
}
