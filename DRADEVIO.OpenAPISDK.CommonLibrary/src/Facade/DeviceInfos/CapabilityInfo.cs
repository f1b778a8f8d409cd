/*
 * Pairs a colour capability flag with a collection of paper types. The flag is fixed by the
 * constructor and read-only, while the paper collection starts empty and is reached only through
 * Papers.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 機能情報の色情報と印刷対象用紙の総合情報を一つに扱えるクラスの機能を提供します。
    /// </summary>
    public class CapabilityInfo
    {
        /// <summary>
        /// 機能情報のPrintDeviceCapability.Color / ScanDeviceCapability.Colorの値
        /// </summary>
        private bool m_IsColor;

        /// <summary>
        /// 印刷対象用紙の総合情報を保持するプロパティ
        /// </summary>
        private PaperTypeCollection m_Papers;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="color">PrintDeviceCapability.ColorもしくはScanDeviceCapability.Color</param>

        public CapabilityInfo(bool color)
        {
            // Papers has no setter, so this collection stays the instance's only paper list for
            // its lifetime.
            m_IsColor = color;
            m_Papers = new PaperTypeCollection();
        }

        /// <summary>
        /// 色情報の取得いを行います。
        /// </summary>
        public bool IsColor
        {
            get
            {
                return m_IsColor;
            }
        }

        /// <summary>
        /// 印刷対象用紙の総合情報の取得を行います。
        /// </summary>
        public PaperTypeCollection Papers
        {
            get
            {
                return m_Papers;
            }
        }
    }
}
