/*
 * Holds the background removal choice offered to the user together with a manual level, defaulting
 * to Auto and a level of 7.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ユーザに選択させる地色除去の情報を格納するクラスです。
    /// </summary>
    public class SelectedScanBackgroundRemovalSetting
    {
        private ScanBackgroundRemovalType m_Value;
        /// <summary>
        /// スキャンの地色除去の設定値を取得または設定します。
        /// </summary>
        public ScanBackgroundRemovalType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        private int m_ManaulLevel;
        /// <summary>
        /// 地色除去レベルの値を取得または設定します。
        /// </summary>
        public int ManaulLevel
        {
            get { return m_ManaulLevel; }
            set { m_ManaulLevel = value; }
        }

        /// <summary>
        /// SelectedScanBackgroundRemovalSettingクラスの新しいインスタンスを初期化します。
        /// </summary>
        public SelectedScanBackgroundRemovalSetting()
        {
            m_Value = ScanBackgroundRemovalType.Auto;
            // Stored as given; neither the constructor nor the ManaulLevel setter limits the
            // value's range.
            m_ManaulLevel = 7;
        }
    }
}
