/*
 * Holds four charge settings, one each for full color, black, single color and blank pages, and
 * converts them to and from the ColorTypeAccount message. The constructor creates all four, so
 * ToColorTypeAccount and Parse can call into them without null checks. Clone copies each setting
 * through that setting's own Clone. Parse writes into the existing four objects rather than
 * replacing them, so objects already obtained from the getters see the parsed values.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    using IF = SequenceAuthLibrary.IF;
    using Facade = SequenceAuthLibrary.Facade;

    /// <summary>
    /// カラー課金設定を表します。
    /// </summary>
    public class ColorChargeSetting
    {
        /// <summary>
        /// フルカラーを表します。
        /// </summary>
        private PrintSideChargeSetting m_FullColor;


        /// <summary>
        /// ブラックを表します。
        /// </summary>
        private PrintSideChargeSetting m_Black;


        /// <summary>
        /// 単色カラーを表します。
        /// </summary>
        private PrintSideChargeSetting m_MonoColor;


        /// <summary>
        /// 白紙を表します。
        /// </summary>
        private PrintSideChargeSetting m_NoImage;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        public ColorChargeSetting()
        {
            // All four settings are created here and no member replaces them with null, so the
            // conversion methods below can dereference them directly.
            this.m_FullColor = new PrintSideChargeSetting();
            this.m_Black = new PrintSideChargeSetting();
            this.m_MonoColor = new PrintSideChargeSetting();
            this.m_NoImage = new PrintSideChargeSetting();
        }


        /// <summary>
        /// 自分自身のコピーを作成する。
        /// </summary>
        /// <returns>コピーした結果。</returns>
        public ColorChargeSetting Clone()
        {
            // The copy starts with four fresh default settings from the constructor, and each
            // non-null field of this instance then replaces its counterpart with a clone, so the
            // copy and the source share no setting object.
            ColorChargeSetting dest = new ColorChargeSetting();
            if (this.m_FullColor != null)
            {
                dest.m_FullColor = this.m_FullColor.Clone();
            }
            if (this.m_Black != null)
            {
                dest.m_Black = this.m_Black.Clone();
            }
            if (this.m_MonoColor != null)
            {
                dest.m_MonoColor = this.m_MonoColor.Clone();
            }
            if (this.m_NoImage != null)
            {
                dest.m_NoImage = this.m_NoImage.Clone();
            }
            return (dest);
        }


        /// <summary>
        /// メッセージと等価なインスタンスを作成する。
        /// </summary>
        /// <returns>作成したインスタンス。</returns>
        public IF.Common.ColorTypeAccountNS.ColorTypeAccount ToColorTypeAccount()
        {
            IF.Common.ColorTypeAccountNS.ColorTypeAccount dest = new IF.Common.ColorTypeAccountNS.ColorTypeAccount();

            // Each color type is converted by its own setting's ToPrintSideAccount, so the message
            // carries whatever those four calls return at this moment.
            dest.FullColor = this.m_FullColor.ToPrintSideAccount();
            dest.Black = this.m_Black.ToPrintSideAccount();
            dest.MonoColor = this.m_MonoColor.ToPrintSideAccount();
            dest.NoImage = this.m_NoImage.ToPrintSideAccount();

            return (dest);
        }


        /// <summary>
        /// メッセージの値を、自身に解析する。
        /// </summary>
        /// <param name="source">メッセージのインスタンス。</param>
        public void Parse(IF.Common.ColorTypeAccountNS.ColorTypeAccount source)
        {
            // A null message throws the SDK's own argument-null exception naming "source"; a null
            // child element is not checked here and is handed to the matching setting's Parse as
            // it is.
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Parsing into the existing instances, instead of assigning new ones, keeps objects
            // returned earlier by FullColor, Black, MonoColor and NoImage pointing at the updated
            // values.
            this.m_FullColor.Parse(source.FullColor);
            this.m_Black.Parse(source.Black);
            this.m_MonoColor.Parse(source.MonoColor);
            this.m_NoImage.Parse(source.NoImage);
        }


        /// <summary>
        /// フルカラーを取得する。
        /// </summary>
        public PrintSideChargeSetting FullColor
        {
            // The getters return the live setting objects, so a caller's changes to them show up
            // in later ToColorTypeAccount and Clone calls.
            get { return (this.m_FullColor); }
        }


        /// <summary>
        /// ブラックを取得する。
        /// </summary>
        public PrintSideChargeSetting Black
        {
            get { return (this.m_Black); }
        }


        /// <summary>
        /// 単色カラーを取得する。
        /// </summary>
        public PrintSideChargeSetting MonoColor
        {
            get { return (this.m_MonoColor); }
        }


        /// <summary>
        /// 白紙を取得する。
        /// </summary>
        public PrintSideChargeSetting NoImage
        {
            get { return (this.m_NoImage); }
        }
    }
}
