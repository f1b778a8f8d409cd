/*
 * Holds a bitmap's width, height, color tone and palette number as strings. Each value starts from
 * a public string constant: 280 by 280, a tone of 24 and palette 1. The setters store whatever
 * string they receive without parsing or range checks, so a caller that needs numbers must convert
 * the values itself.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// 画像情報を扱うクラスです。
    /// </summary>
    public class BitmapInfo
    {
        /// <summary>ビットマップの高さのデフォルト値です。</summary>
        public const string BITMAP_HEIGHT = "280";

        /// <summary>ビットマップの幅のデフォルト値です。</summary>
        public const string BITMAP_WIDTH = "280";

        /// <summary>カラートーンのデフォルト値です。</summary>
        public const string BITMAP_COLORTONE = "24";

        /// <summary>パレット番号のデフォルト値です。</summary>
        public const string BITMAP_PALETTENO = "1";

        /// <summary>ビットマップの幅です。</summary>
        private string m_Width;

        /// <summary>ビットマップの高さです。</summary>
        private string m_Height;

        /// <summary>カラートーンです。</summary>
        private string m_ColorTone;

        /// <summary>パレット番号です。</summary>
        private string m_PaletteNo;


        /// <summary>
        /// 画像情報クラスのインスタンスを初期化します。
        /// </summary>
        public BitmapInfo()
        {
            // All four fields are filled from the public constants, so a new instance reports the
            // defaults until a setter changes one. The constants are strings, so no number
            // conversion happens here.
            m_Height = BITMAP_HEIGHT;
            m_Width = BITMAP_WIDTH;
            m_ColorTone = BITMAP_COLORTONE;
            m_PaletteNo = BITMAP_PALETTENO;
        }

        /// <summary>
        /// ビットマップの幅を取得、設定します。
        /// </summary>
        public string Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        /// <summary>
        /// ビットマップの高さを取得、設定します。
        /// </summary>
        public string Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        /// <summary>
        /// カラートーンを取得、設定します。
        /// </summary>
        public string ColorTone
        {
            get { return m_ColorTone; }
            set { m_ColorTone = value; }
        }

        /// <summary>
        /// パレット番号を取得、設定します。
        /// </summary>
        public string PaletteNo
        {
            get { return m_PaletteNo; }
            set { m_PaletteNo = value; }
        }
    }
}
