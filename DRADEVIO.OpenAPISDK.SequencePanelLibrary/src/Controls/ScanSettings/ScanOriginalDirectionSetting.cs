using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン時の原稿の向きに関する情報をを格納するクラスです。
    /// </summary>
    public class ScanOriginalDirectionSetting
    {
        private ScanOriginalDirectionType m_Default;
        /// <summary>
        /// 原稿の向きの設定値を取得または設定します。
        /// </summary>
        public ScanOriginalDirectionType Default
        {
            get { return m_Default; }
            set { m_Default = value; }
        }

        /// <summary>
        /// ScanOriginalDirectionSettingクラスの新しいインスタンスを初期化します。
        /// </summary>
        public ScanOriginalDirectionSetting()
        {
            // The original direction defaults to Top.
            m_Default = ScanOriginalDirectionType.Top;
        }
    }
} 
