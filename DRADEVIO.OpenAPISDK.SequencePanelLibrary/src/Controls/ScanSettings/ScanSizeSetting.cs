using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 原稿サイズの設定です。
    /// </summary>
    public class ScanSizeSetting
    {
        /// <summary>デフォルト値です。</summary>
        private ScanSizeType m_Default;

        /// <summary>AutoDetectボタンです。</summary>
        private ScanStandardSizeType m_StandardSize;

        /// <summary>SelectSizeボタンです。</summary>
        private ScanPhotoSizeType m_PhotoSize;

        /// <summary>
        /// 原稿サイズの設定クラスの新しいインスタンスを初期化します。
        /// </summary>
        public ScanSizeSetting()
        {
            // デフォルトを初期化します。
            m_Default = ScanSizeType.StandardSize;

            // StandardSizeを初期化します。
            m_StandardSize = ScanStandardSizeType.A4Sef;

            // PhotoSizeを初期化します。
            m_PhotoSize = ScanPhotoSizeType.LSef;

        }

        /// <summary>
        /// デフォルトを取得、設定します。
        /// </summary>
        public ScanSizeType Default
        {
            // Starts as StandardSize, with the standard size A4Sef and the photo size LSef.
            get { return m_Default; }
            set { m_Default = value; }
        }

        /// <summary>
        /// StandardSizeを取得、設定します。
        /// </summary>
        public ScanStandardSizeType StandardSize
        {
            get { return m_StandardSize; }
            set { m_StandardSize = value; }
        }

        /// <summary>
        /// PhotoSizeを取得、設定します。
        /// </summary>
        public ScanPhotoSizeType PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
    }
}
