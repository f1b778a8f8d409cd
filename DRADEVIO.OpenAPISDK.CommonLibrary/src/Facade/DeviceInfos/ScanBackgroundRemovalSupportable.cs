/*
 * Mutable record of which scan background removal modes are supported, automatic and manual, plus
 * the number of manual levels. A new instance reports no support and zero steps until a caller
 * sets the values.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン原稿バックグラウンド消去対応状況を格納します。
    /// </summary>
    public class ScanBackgroundRemovalSupportable
    {
        /// <summary>
        /// 自動対応状況
        /// </summary>
        private bool m_Auto;

        /// <summary>
        /// マニュアル対応状況
        /// </summary>
        private bool m_Manual;

        /// <summary>
        /// マニュアルレベルのステップ数
        /// </summary>
        private int m_ManualLevelStepCount;

        /// <summary>
        /// スキャン原稿バックグラウンド消去対応状況を初期化します。
        /// </summary>
        public ScanBackgroundRemovalSupportable()
        {
            m_Auto = false;
            m_Manual = false;
            m_ManualLevelStepCount = 0;
        }

        /// <summary>
        /// 自動対応状況を取得／設定します。
        /// </summary>
        public bool Auto
        {
            get
            {
                return m_Auto;
            }
            set
            {
                m_Auto = value;
            }
        }
        /// <summary>
        /// マニュアル対応状況を取得／設定します。
        /// </summary>
        public bool Manual
        {
            get
            {
                return m_Manual;
            }
            set
            {
                m_Manual = value;
            }
        }
        /// <summary>
        /// マニュアルレベルのステップ数を取得／設定します。
        /// </summary>
        public int ManualLevelStepCount
        {
            get
            {
                return m_ManualLevelStepCount;
            }
            // Any int is stored, including zero and negative values. The count is independent of
            // Manual: a step count can be set while Manual is false, and Manual can be true with
            // zero steps.
            set
            {
                m_ManualLevelStepCount = value;
            }
        }
    }
}
