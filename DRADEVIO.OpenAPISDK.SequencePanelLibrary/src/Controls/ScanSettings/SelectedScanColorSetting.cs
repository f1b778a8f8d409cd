/*
 * Holds the scan color mode a user picks as one ScanColorType value that callers read and replace
 * through the Value property.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ユーザに選択させる色指定のキーと値の情報を格納するクラスです。
    /// </summary>
    public class SelectedScanColorSetting
    {
        /// <summary>
        /// This is the backing field for Value, and nothing checks it, so any ScanColorType, even a
        /// cast number outside the enum, is stored as given.
        /// </summary>
        private ScanColorType m_Value;
        /// <summary>
        /// スキャン時の読み取り色を取得または設定します。
        /// </summary>
        public ScanColorType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// SelectedScanColorSettingクラスの新しいインスタンスを初期化します。
        /// </summary>
        public SelectedScanColorSetting()
        {
            // Scans default to FullColor.
            m_Value = ScanColorType.FullColor;
        }
    }
}
