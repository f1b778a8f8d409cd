/*
 * Groups a device's scan details: settable colour and automatic document feeder flags, plus a
 * readable-size object and a scan function object. The two nested objects are created in the
 * constructor and returned by get-only properties. The instance keeps the same ones for its life,
 * and callers reach their contents through those references.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン情報を格納します。
    /// </summary>
    public class ScanInfo
    {
        /// <summary>
        /// カラー情報
        /// </summary>
        private bool m_IsColor;

        /// <summary>
        /// 自動原稿送り対応の読み取りか
        /// </summary>
        private bool m_IsAdf;

        /// <summary>
        /// 読取可能サイズ情報
        /// </summary>
        private ScanReadingSizeInfo m_ReadingSize;

        /// <summary>
        /// スキャン機能情報
        /// </summary>
        private ScanFunctionInfo m_Function;

        /// <summary>
        /// スキャン情報を初期化します。
        /// </summary>
        public ScanInfo()
        {
            m_IsColor = false;
            m_IsAdf = false;
            // Created eagerly so ReadingSize and Function never return null; a new ReadingSize
            // reports zero for all four of its limits.
            m_ReadingSize = new ScanReadingSizeInfo();
            m_Function = new ScanFunctionInfo();
        }

        /// <summary>
        /// カラー情報を取得／設定します。
        /// </summary>
        public bool IsColor
        {
            get
            {
                return m_IsColor;
            }
            set
            {
                m_IsColor = value;
            }
        }
        /// <summary>
        /// 自動原稿送り対応の読み取りかを取得／設定します。
        /// </summary>
        public bool IsAdf
        {
            get
            {
                return m_IsAdf;
            }
            set
            {
                m_IsAdf = value;
            }
        }
        /// <summary>
        /// 読取可能サイズ情報を取得します。
        /// </summary>
        public ScanReadingSizeInfo ReadingSize
        {
            get
            {
                return m_ReadingSize;
            }
        }
        /// <summary>
        /// スキャン機能情報を取得します。
        /// </summary>
        public ScanFunctionInfo Function
        {
            get
            {
                return m_Function;
            }
        }
    }
}
