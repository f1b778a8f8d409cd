using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 原稿の綴じ位置の設定です。
    /// </summary>
    public class ScanBindingPositionSetting
    {
        /// <summary>デフォルト値です。</summary>
        private ScanBindingPositionType m_Default;

        /// <summary>
        /// 原稿の綴じ位置の設定クラスの新しいインスタンスを初期化します。
        /// </summary>
        public ScanBindingPositionSetting()
        {
            // デフォルト値を初期化します。
            m_Default = ScanBindingPositionType.Auto;
        }

        /// <summary>
        /// デフォルト値を取得、設定します。
        /// </summary>
        public ScanBindingPositionType Default
        {
            // Starts as Auto until a caller picks a binding position.
            get { return m_Default; }
            set { m_Default = value; }
        }
    }
}
