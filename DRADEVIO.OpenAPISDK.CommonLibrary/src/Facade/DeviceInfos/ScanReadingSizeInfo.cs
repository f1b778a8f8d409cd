/*
 * Mutable holder of the largest and smallest readable scan sizes in the horizontal and vertical
 * directions, kept as decimal values. All four start at zero and every setter stores what it
 * receives. Nothing keeps a minimum at or below its maximum, and negative sizes are not rejected.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン読取可能サイズ情報を格納します。
    /// </summary>
    public class ScanReadingSizeInfo
    {
        /// <summary>
        /// 最大サイズ（水平）
        /// </summary>
        private decimal m_MaxHorizontal;

        /// <summary>
        /// 最大サイズ（垂直）
        /// </summary>
        private decimal m_MaxVertical;

        /// <summary>
        /// 最小サイズ（水平）
        /// </summary>
        private decimal m_MinHorizontal;
        
        /// <summary>
        /// 最小サイズ（垂直）
        /// </summary>
        private decimal m_MinVertical;

        /// <summary>
        /// スキャン読取可能サイズ情報を初期化します。
        /// </summary>
        public ScanReadingSizeInfo()
        {
            // An instance that was never filled therefore reports 0 for every limit.
            m_MaxHorizontal = 0;
            m_MaxVertical = 0;
            m_MinHorizontal = 0;
            m_MinVertical = 0;
        }

        /// <summary>
        /// 最大サイズ（水平）
        /// </summary>
        public decimal MaxHorizontal
        {
            get
            {
                return m_MaxHorizontal;
            }
            // Example: MaxHorizontal 297 with MinHorizontal 300 is stored as is; the setters do
            // not look at each other's values.
            set
            {
                m_MaxHorizontal = value;
            }
        }
        /// <summary>
        /// 最大サイズ（垂直）
        /// </summary>
        public decimal MaxVertical
        {
            get
            {
                return m_MaxVertical;
            }
            set
            {
                m_MaxVertical = value;
            }
        }
        /// <summary>
        /// 最小サイズ（水平）
        /// </summary>
        public decimal MinHorizontal
        {
            get
            {
                return m_MinHorizontal;
            }
            set
            {
                m_MinHorizontal = value;
            }
        }
        /// <summary>
        /// 最小サイズ（垂直）
        /// </summary>
        public decimal MinVertical
        {
            get
            {
                return m_MinVertical;
            }
            set
            {
                m_MinVertical = value;
            }
        }
    }
}
