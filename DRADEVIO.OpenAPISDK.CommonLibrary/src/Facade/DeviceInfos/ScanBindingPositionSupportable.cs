/*
 * Mutable record of three independent flags telling which binding positions scanning supports:
 * automatic, left and top. No combination is forbidden, so none, one, or all three may be true.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 製本設定対応状況を格納します。
    /// </summary>
    public class ScanBindingPositionSupportable
    {
        /// <summary>
        /// 対応状況(自動)
        /// </summary>
        private bool m_Auto;

        /// <summary>
        /// 対応状況(左)
        /// </summary>
        private bool m_Left;

        /// <summary>
        /// 対応状況(上)
        /// </summary>
        private bool m_Top;

        /// <summary>
        /// 製本設定対応状況を初期化します。
        /// </summary>
        public ScanBindingPositionSupportable()
        {
            // All three start false, so a position is reported as supported only after a caller
            // sets it.
            m_Auto = false;
            m_Left = false;
            m_Top = false;
        }

        /// <summary>
        /// 対応状況(自動)を取得／設定します。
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
        /// 対応状況(左)を取得／設定します。
        /// </summary>
        public bool Left
        {
            get
            {
                return m_Left;
            }
            set
            {
                m_Left = value;
            }
        }
        /// <summary>
        /// 対応状況(上)を取得／設定します。
        /// </summary>
        public bool Top
        {
            get
            {
                return m_Top;
            }
            set
            {
                m_Top = value;
            }
        }
    }
}
