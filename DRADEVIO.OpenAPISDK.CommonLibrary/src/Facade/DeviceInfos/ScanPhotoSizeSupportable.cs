namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン送信時に使用できる写真サイズのリストを設定します
    /// </summary>
    public class ScanPhotoSizeSupportable
    {
        /// <summary>自動の設定値</summary>
        private bool m_Auto;

        /// <summary>通常サイズの設定値</summary>
        private bool m_StandardSize;

        /// <summary>写真サイズの設定値</summary>
        private bool m_PhotoSize;

        /// <summary>
        /// All photo-size options default to unsupported, matching the protocol
        /// defaults.
        /// </summary>
        public ScanPhotoSizeSupportable()
        {
            m_Auto = false;
            m_StandardSize = false;
            m_PhotoSize = false;
        }

        /// <summary>
        /// 自動の設定値
        /// 更新可否フラグ : 不可
        /// </summary>
        public bool Auto
        {
            get { return m_Auto; }
            set { m_Auto = value; }
        }

        /// <summary>
        /// 通常サイズの設定値
        /// 更新可否フラグ : 不可
        /// </summary>
        public bool StandardSize
        {
            get { return m_StandardSize; }
            set { m_StandardSize = value; }
        }

        /// <summary>
        /// 写真サイズの設定値
        /// 更新可否フラグ : 不可
        /// </summary>
        public bool PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
    }
}
