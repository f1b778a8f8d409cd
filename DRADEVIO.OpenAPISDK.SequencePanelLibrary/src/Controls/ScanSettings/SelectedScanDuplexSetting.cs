/*
 * Holds the one-sided or two-sided scan choice a user picks as a single ScanDuplexType value that
 * callers read and replace through Value.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ユーザに選択させるスキャン片面・両面指定のキーと値の情報を格納するクラスです。
    /// </summary>
    public class SelectedScanDuplexSetting
    {
        /// <summary>
        /// This is the backing field for Value, and the setter stores whatever ScanDuplexType it
        /// receives without a check, so out-of-range casts are kept as they are.
        /// </summary>
        private ScanDuplexType m_Value;
        /// <summary>
        /// スキャンの片面・両面設定を取得または設定します。
        /// </summary>
        public ScanDuplexType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// SelectedScanDuplexSettingクラスの新しいインスタンスを初期化します。
        /// </summary>
        public SelectedScanDuplexSetting()
        {
            // Scans default to Duplex.
            m_Value = ScanDuplexType.Duplex;
        }
    }
}
