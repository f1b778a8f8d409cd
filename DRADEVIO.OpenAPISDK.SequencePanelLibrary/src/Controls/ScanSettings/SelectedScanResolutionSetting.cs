/*
 * Holds the one scan resolution currently chosen, starting at 300 by 300 dpi.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 選択された読み取り解像度です。
    /// </summary>
    public class SelectedScanResolutionSetting
    {
        /// <summary>値です。</summary>
        private ScanResolutionType m_Value;

        /// <summary>
        /// 選択された読み取り解像度の値を初期化します。
        /// </summary>
        public SelectedScanResolutionSetting()
        {
            // The setter accepts any ScanResolutionType value without checking it against the
            // selectable resolution flags.
            m_Value = ScanResolutionType.Dpi300x300; // デフォルト値
        }

        /// <summary>
        /// 値を取得、設定します。
        /// </summary>
        public ScanResolutionType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
