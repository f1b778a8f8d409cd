/*
 * Records which scan color modes a device supports as five independent flags, one for each
 * ScanColorType member, which the caller sets after construction. A new instance reports no mode
 * as supported.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 対応可能なカラーの種類を格納したクラス
    /// </summary>
    public class ScanColorSupportable
    {
        /// <summary>
        /// Each field matches one ScanColorType member by name: FullColor, Black, BiColor,
        /// GrayScale and MonoColor.
        /// </summary>
        private bool m_FullColor;
        private bool m_Black;
        private bool m_BiColor;
        private bool m_GrayScale;
        private bool m_MonoColor;

        /// <summary>
        /// Every flag starts false, so a mode that is never set reads as unsupported rather than
        /// unknown.
        /// </summary>
        public ScanColorSupportable()
        {
            this.m_FullColor = false;
            this.m_Black = false;
            this.m_BiColor = false;
            this.m_GrayScale = false;
            this.m_MonoColor = false;
        }

        /// <summary>
        /// フルカラーの取得と設定
        /// </summary>
        public bool FullColor
        {
            get
            {
                return this.m_FullColor;
            }
            // Setters only store the value; nothing stops several modes, or none, being marked
            // supported at the same time.
            set
            {
                this.m_FullColor = value;
            }
        }

        /// <summary>
        /// 黒の取得と設定
        /// </summary>
        public bool Black
        {
            get
            {
                return this.m_Black;
            }
            set
            {
                this.m_Black = value;
            }
        }

        /// <summary>
        /// 2色の取得と設定
        /// </summary>
        public bool BiColor
        {
            get
            {
                return this.m_BiColor;
            }
            set
            {
                this.m_BiColor = value;
            }
        }

        /// <summary>
        /// グレースケールの取得と設定
        /// </summary>
        public bool GrayScale
        {
            get
            {
                return this.m_GrayScale;
            }
            set
            {
                this.m_GrayScale = value;
            }
        }

        /// <summary>
        /// モノクロの取得と設定
        /// </summary>
        public bool MonoColor
        {
            // MonoColor and Black are separate flags, matching the separate MonoColor and Black
            // members of ScanColorType.
            get
            {
                return this.m_MonoColor;
            }
            set
            {
                this.m_MonoColor = value;
            }
        }
    }
}
