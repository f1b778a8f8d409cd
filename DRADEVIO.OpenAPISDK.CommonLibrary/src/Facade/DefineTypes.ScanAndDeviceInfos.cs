using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    ///  原稿方向のパラメタ値を表すenum
    /// </summary>
    public enum ScanOriginalDirectionType
    {
        /// <summary>
        /// 上
        /// </summary>
        Top = 1,
        /// <summary>
        /// 下
        /// </summary>
        Bottom,
        /// <summary>
        /// 左
        /// </summary>
        Left,
        /// <summary>
        /// 右
        /// </summary>
        Right
    }
    /// <summary>
    /// 背景色除去のパラメタ値を表すenum
    /// </summary>
    public enum ScanBackgroundRemovalType
    {
        /// <summary>
        /// 自動
        /// </summary>
        Auto = 1,
        /// <summary>
        /// 手動
        /// </summary>
        Manual
    }
    /// <summary>
    /// スキャンサイズのパラメタ値を表すenum
    /// </summary>
    public enum ScanSizeType
    {
        /// <summary>
        /// 自動
        /// </summary>
        Auto = 1,
        /// <summary>
        /// 標準原稿サイズ
        /// </summary>
        StandardSize,
        /// <summary>
        /// フォト原稿サイズ
        /// </summary>
        PhotoSize
    }
    /// <summary>
    /// フォトサイズのパラメタ値を表すenum
    /// </summary>
    public enum ScanPhotoSizeType
    {
        /// <summary>
        /// LSef
        /// </summary>
        LSef = 1,
        /// <summary>
        /// LLef
        /// </summary>
        LLef,
        /// <summary>
        /// ESef
        /// </summary>
        ESef,
        /// <summary>
        /// ELef
        /// </summary>
        ELef,
        /// <summary>
        /// Size13x18Sef
        /// </summary>
        Size13x18Sef,
        /// <summary>
        /// Size13x18Lef
        /// </summary>
        Size13x18Lef,
        /// <summary>
        /// Size10x15Sef
        /// </summary>
        Size10x15Sef,
        /// <summary>
        /// Size10x15Lef
        /// </summary>
        Size10x15Lef,
        /// <summary>
        /// Size9x13Sef
        /// </summary>
        Size9x13Sef,
        /// <summary>
        /// Size9x13Lef
        /// </summary>
        Size9x13Lef,
        /// <summary>
        /// StandardSef
        /// </summary>
        StandardSef,
        /// <summary>
        /// StandardLef
        /// </summary>
        StandardLef,
        /// <summary>
        /// R2Sef
        /// </summary>
        R2Sef,
        /// <summary>
        /// R2Lef
        /// </summary>
        R2Lef
    }
    /// <summary>
    /// 標準サイズのパラメタ値を表すenum
    /// </summary>
    public enum ScanStandardSizeType
    {
        /// <summary>
        /// A3Sef
        /// </summary>
        A3Sef = 1,
        /// <summary>
        /// A4Sef
        /// </summary>
        A4Sef,
        /// <summary>
        /// A4Lef
        /// </summary>
        A4Lef,
        /// <summary>
        /// A5Sef
        /// </summary>
        A5Sef,
        /// <summary>
        /// A5Lef
        /// </summary>
        A5Lef,
        /// <summary>
        /// A6Sef
        /// </summary>
        A6Sef,
        /// <summary>
        /// B4Sef
        /// </summary>
        B4Sef,
        /// <summary>
        /// B5Sef
        /// </summary>
        B5Sef,
        /// <summary>
        /// B5Lef
        /// </summary>
        B5Lef,
        /// <summary>
        /// B6Sef
        /// </summary>
        B6Sef,
        /// <summary>
        /// LedgerSef
        /// </summary>
        LedgerSef,
        /// <summary>
        /// LegalSef
        /// </summary>
        LegalSef,
        /// <summary>
        /// LetterSef
        /// </summary>
        LetterSef,
        /// <summary>
        /// LetterLef
        /// </summary>
        LetterLef,
        /// <summary>
        /// ExecutiveSef
        /// </summary>
        ExecutiveSef,
        /// <summary>
        /// ExecutiveLef
        /// </summary>
        ExecutiveLef,
        /// <summary>
        /// StatementSef
        /// </summary>
        StatementSef,
        /// <summary>
        /// StatementLef
        /// </summary>
        StatementLef,
        /// <summary>
        /// Prc8KSef
        /// </summary>
        Prc8KSef,
        /// <summary>
        /// Prc16KSef
        /// </summary>
        Prc16KSef,
        /// <summary>
        /// Prc16KLef
        /// </summary>
        Prc16KLef,
        /// <summary>
        /// Foolscap
        /// </summary>
        Foolscap,
        /// <summary>
        /// EnvelopeSef
        /// </summary>
        EnvelopeSef,
        /// <summary>
        /// A6CardSef
        /// </summary>
        A6CardSef,
        /// <summary>
        /// PostCardSef
        /// </summary>
        PostCardSef,
        /// <summary>
        /// EnvelopeLef
        /// </summary>
        EnvelopeLef,
        /// <summary>
        /// A6CardLef
        /// </summary>
        A6CardLef,
        /// <summary>
        /// PostCardLef
        /// </summary>
        PostCardLef
    }
    /// <summary>
    /// 解像度のパラメタ値を表すenum
    /// </summary>
    public enum ScanResolutionType
    {
        /// <summary>
        /// Values count up from 1 in declaration order, so Dpi600x600 is 5. 0 is not a member, so
        /// default(ScanResolutionType) matches none. Adding a member anywhere but the end shifts
        /// the later values.
        /// </summary>
        Dpi200x100 = 1,
        Dpi200x200,
        Dpi300x300,
        Dpi400x400,
        Dpi600x600
    }
    /// <summary>
    /// 色のパラメタ値を表すenum
    /// </summary>
    public enum ScanColorType
    {
        /// <summary>
        /// Names and order match the flags of ScanColorSupportable: FullColor 1, Black 2, BiColor
        /// 3, GrayScale 4, MonoColor 5.
        /// </summary>
        FullColor = 1,
        Black,
        BiColor,
        GrayScale,
        MonoColor
    }
    /// <summary>
    /// 原稿の種類のパラメタ値を表すenum
    /// </summary>
    public enum ScanOriginalType
    {
        /// <summary>
        /// Text is 1 and CopiedPaper is 5. An unset field holds 0, which names no original type.
        /// </summary>
        Text = 1,
        TextAndPhoto,
        Photo,
        DotMatrixOriginal,
        CopiedPaper
    }
    /// <summary>
    /// 両面のパラメタ値を表すenum
    /// </summary>
    public enum ScanDuplexType
    {
        /// <summary>
        /// CoverAndDuplex is 3; values follow declaration order.
        /// </summary>
        Simplex = 1,
        Duplex,
        CoverAndDuplex
    }
    /// <summary>
    /// 写真種類のパラメタ値を表すenum
    /// </summary>
    public enum ScanPhotoType
    {
        /// <summary>
        /// Only two values: PhotoPaper 1 and PrintedPhoto 2.
        /// </summary>
        PhotoPaper = 1,
        PrintedPhoto
    }
    /// <summary>
    /// とじ位置のパラメタ値を表すenum
    /// </summary>
    public enum ScanBindingPositionType
    {
        /// <summary>
        /// Auto is 1, Left 2 and Top 3. The same names in ScanOriginalDirectionType carry other
        /// numbers (Top is 1 there and Left 3), so never convert between the two by value.
        /// </summary>
        Auto = 1,
        Left,
        Top
    }
    /// <summary>
    /// 外部保管の種類のパラメタ値を表すenum
    /// </summary>
    public enum ScanTransferProtocolType
    {
        /// <summary>
        /// Ftp is 1 and WebDav 2.
        /// </summary>
        Ftp = 1,
        WebDav
    }
    /// <summary>
    /// ファイル形式のパラメタ値を表すenum
    /// </summary>
    public enum ScanFileType
    {
        /// <summary>
        /// Pdf 1, CompactPdf 2, Jpeg 3, Tiff 4. These numbers are unrelated to PrintFileFormatType,
        /// where Pdf is 5 and Tiff 6.
        /// </summary>
        Pdf = 1,
        CompactPdf,
        Jpeg,
        Tiff
    }
}
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 認証先サーバの種類を表すenum
    /// </summary>
    public enum TrackAuthenticationType
    {
        /// <summary>
        /// なし
        /// </summary>
        Off = 1,

        /// <summary>
        /// ログインネームとパスワード
        /// </summary>
        AcountNameAndPassword,

        /// <summary>
        /// パスワードのみ
        /// </summary>
        PasswordOnly,

        /// <summary>
        /// ローカルユーザと共通の認証方式を利用する
        /// </summary>
        SyncUserAuthentication
    }

    /// <summary>
    /// ユーザ認証種類を表すenum
    /// </summary>
    public enum UserAuthenticationType
    {
        /// <summary>
        /// なし
        /// </summary>
        Off = 1,

        /// <summary>
        /// 外部認証サーバ
        /// </summary>
        ExternalServer,

        /// <summary>
        /// 複合機内部
        /// </summary>
        Mfp,

        /// <summary>
        /// 中継認証サーバ
        /// </summary>
        RelayServer
    }

    /// <summary>
    /// 日本語入力制限を表すenum
    /// </summary>
    public enum LanguageInputLimitationType
    {
        /// <summary>
        /// なし
        /// </summary>
        NotLimit = 1,

        /// <summary>
        /// 非日本語
        /// </summary>
        NotJapanese
    }

    /// <summary>
    /// IPP認証方式を表すenum
    /// </summary>
    public enum IppAuthenticationType
    {
        /// <summary>
        /// ユーザ名の要求
        /// </summary>
        RequestUserName = 1,

        /// <summary>
        /// Basic認証
        /// </summary>
        Basic,

        /// <summary>
        /// Digest認証
        /// </summary>
        Digest
    }

    /// <summary>
    /// プリント対象のファイルフォーマットタイプを表すenum
    /// </summary>
    public enum PrintFileFormatType
    {
        /// <summary>
        /// Pcl5ce
        /// </summary>
        Pcl5ce = 1,

        /// <summary>
        /// Pclxl
        /// </summary>
        Pclxl,

        /// <summary>
        /// PostScript
        /// </summary>
        PostScript,

        /// <summary>
        /// Gdi
        /// </summary>
        Gdi,

        /// <summary>
        /// Pdf
        /// </summary>
        Pdf,

        /// <summary>
        /// Tiff
        /// </summary>
        Tiff,

        /// <summary>
        /// Ppml
        /// </summary>
        Ppml,

        /// <summary>
        /// Ipds
        /// </summary>
        Ipds,

        /// <summary>
        /// Lpr
        /// </summary>
        Lpr,

        /// <summary>
        /// Escp
        /// </summary>
        Escp,

        /// <summary>
        /// Installed
        /// </summary>
        Installed,

        /// <summary>
        /// Kcpdl
        /// </summary>
        Kcpdl,

        /// <summary>
        /// Jpeg
        /// </summary>
        Jpeg,

        /// <summary>
        /// Xps
        /// </summary>
        Xps
    }

    /// <summary>
    /// IPPが対応している機能を表すenum
    /// </summary>
    public enum IppSupportOperationType
    {
        /// <summary>
        /// プリントを行う機能
        /// </summary>
        PrintJob = 1,

        /// <summary>
        /// プリントジョブを検証する機能
        /// </summary>
        ValidateJob,

        /// <summary>
        /// プリントジョブをキャンセルする機能
        /// </summary>
        CancelJob,

        /// <summary>
        /// プリントジョブの最新情報を取得する機能
        /// </summary>
        GetJobAttributes,

        /// <summary>
        /// プリントジョブの一覧を取得する機能
        /// </summary>
        GetJobs,

        /// <summary>
        /// プリンタの最新情報を取得する機能
        /// </summary>
        GetPrinterAttributes
    }
}
