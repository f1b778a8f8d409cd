/*
 * Records which transfer protocols, FTP and WebDAV, are available for sending scans, as two
 * independent flags. Neither setter checks anything, so both flags may be true at once.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン送信時に使用できるプロトコルのリストを設定します
    /// </summary>
    public class ScanTransferProtocolSupportable
    {
        /// <summary>FTPの設定値</summary>
        private bool m_Ftp;

        /// <summary>WebDAVの設定値</summary>
        private bool m_WebDav;

        public ScanTransferProtocolSupportable()
        {
            // Both protocols start as unavailable until a caller sets them.
            m_Ftp = false;
            m_WebDav = false;
        }

        /// <summary>
        /// FTPの設定値
        /// 更新可否フラグ : 不可
        /// </summary>
        public bool Ftp
        {
            get { return m_Ftp; }
            set { m_Ftp = value; }
        }

        /// <summary>
        /// WebDAVの設定値
        /// 更新可否フラグ : 不可
        /// </summary>
        public bool WebDav
        {
            get { return m_WebDav; }
            set { m_WebDav = value; }
        }
    }
}
