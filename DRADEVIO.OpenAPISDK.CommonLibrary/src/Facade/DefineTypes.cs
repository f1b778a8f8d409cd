using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリケーションの認証方式を表すenum
    /// </summary>
    public enum ApplicationAuthenticationType
    {
        /// <summary>
        /// Silent
        /// </summary>
        Silent = 1,

        /// <summary>
        /// None
        /// </summary>
        None = 2,

        /// <summary>
        /// Custom
        /// </summary>
        Custom = 3
    }

    /// <summary>
    /// OpenAPIのメインタグを定義したEnum。
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// コンソール機タイプのスキャンアプリケーション
        /// </summary>
        ScanTypeD = 1,
        
        /// <summary>
        /// セパレータ機タイプのスキャンアプリケーション
        /// </summary>
        ScanTypeS,
        
        /// <summary>
        /// プルプリントアプリケーション
        /// </summary>
        PullPrint,
       
        /// <summary>
        /// JobManagementアプリケーション
        /// </summary>  
        JobManagement,

        /// <summary>
        /// Authenticationアプリケーション
        /// </summary>   
        Authentication,

        /// <summary>
        /// SetupAppアプリケーション
        /// </summary>   
        Setup,

        /// <summary>
        /// 認証Browser
        /// </summary>   
        AuthenticationBrowser,

        /// <summary>
        /// スキャンBrowser
        /// </summary>   
        ScanBrowser,

        /// <summary>
        /// プルプリントBrowser
        /// </summary>   
        PullPrintBrowser,

        /// <summary>
        /// ScreenSaver
        /// </summary>       
        ScreenSaver,

        /// <summary>
        /// BrowserLauncher
        /// </summary>       
        BrowserLauncher,

        /// <summary>
        /// 200以降はSDKで意味を付けていないOpenAPIメイン要素
        /// 
        /// 使用する場合は、自己責任で使用してください。
        /// </summary>
        OtherA = 200
    }
    /// <summary>
    /// アプリケーション処理の開始契機を表すenum
    /// </summary>
    public enum ConfirmType
    {
        /// <summary>
        /// ジョブ実行開始契機
        /// </summary>
        Job = 1,
        /// <summary>
        /// セッション実行開始契機
        /// </summary>
        Session = 2,
        /// <summary>
        /// アプリケーション起動時
        /// </summary>
        Starting = 3,
        /// <summary>
        /// ログイン時
        /// </summary>
        Login = 4
    }

    /// <summary>
    /// ジョブの状態表すenum
    /// </summary>
    public enum JobStatusType
    {
        /// <summary>
        /// ジョブの生成開始
        /// </summary>
        Create = 1,
        /// <summary>
        /// ジョブの生成終了
        /// </summary>
        End = 2,
        /// <summary>
        /// ジョブの生成エラー
        /// </summary>
        Error = 3
    }

    /// <summary>
    /// 認証要求の要否表すenum
    /// </summary>
    public enum ProtectType
    {
        /// <summary>
        /// 非表示
        /// </summary>
        NotDisplay = 1,
        /// <summary>
        /// 認証要求
        /// </summary>
        Protect = 2,
        /// <summary>
        /// 表示するが、使用不可
        /// </summary>
        Grayout = 3,
        /// <summary>
        /// 認証不要
        /// </summary>
        NotProtect = 4
    }
    
    /// <summary>
    /// 用紙種類のenum
    /// </summary>
    public enum PaperType
    {
        /// <summary>
        /// 普通紙
        /// </summary>
        Plain = 0,
        /// <summary>
        /// 普通紙 両面
        /// </summary>
        PlainDuplexSide = 1,
        /// <summary>
        /// 見出し紙
        /// </summary>
        Index = 2,
        /// <summary>
        /// 厚紙1
        /// </summary>
        Thick1 = 3,
        /// <summary>
        /// 厚紙1 両面
        /// </summary>
        Thick1DuplexSide = 4,
        /// <summary>
        /// パルス厚紙1
        /// </summary>
        Thick1Pulse = 5,
        /// <summary>
        /// パルス厚紙1 両面
        /// </summary>
        Thick1PulseDuplexSide = 6,
        /// <summary>
        /// 厚紙2
        /// </summary>
        Thick2 = 7,
        /// <summary>
        /// 厚紙2 両面
        /// </summary>
        Thick2DuplexSide = 8,
        /// <summary>
        /// 厚紙3
        /// </summary>
        Thick3 = 9,
        /// <summary>
        /// 厚紙3 両面
        /// </summary>
        Thick3DuplexSide = 10,
        /// <summary>
        /// 厚紙4
        /// </summary>
        Thick4 = 11,
        /// <summary>
        /// 厚紙4 両面
        /// </summary>
        Thick4DuplexSide = 12,
        /// <summary>
        /// 色紙
        /// </summary>
        Colored = 13,
        /// <summary>
        /// 薄紙
        /// </summary>
        Thin = 14,
        /// <summary>
        /// 透明フィルム
        /// </summary>
        Transparency = 15,
        /// <summary>
        /// 再生紙
        /// </summary>
        Recycled = 16,
        /// <summary>
        /// 上質紙
        /// </summary>
        Fine = 17,
        /// <summary>
        /// トレーシングペーパ
        /// </summary>
        Tracing = 18,
        /// <summary>
        /// 特殊紙
        /// </summary>
        Special = 19,
        /// <summary>
        /// 封筒
        /// </summary>
        Envelope = 20,
        /// <summary>
        /// ユーザ紙1
        /// </summary>
        User1 = 21,
        /// <summary>
        /// ユーザ紙2
        /// </summary>
        User2 = 22,
        /// <summary>
        /// ユーザ紙3
        /// </summary>
        User3 = 23,
        /// <summary>
        /// ユーザ紙4
        /// </summary>
        User4 = 24,
        /// <summary>
        /// ユーザ紙5
        /// </summary>
        User5 = 25,
        /// <summary>
        /// ユーザ紙6
        /// </summary>
        User6 = 26,
        /// <summary>
        /// ラベル紙
        /// </summary>
        Lable = 27,
        /// <summary>
        /// 片面のみの紙
        /// </summary>
        SingleSideOnly = 28,
        /// <summary>
        /// レターヘッド紙
        /// </summary>
        Letterhead = 29,
        /// <summary>
        /// ユーザ紙1 両面
        /// </summary>
        User1DuplexSide = 30,
        /// <summary>
        /// ユーザ紙2 両面
        /// </summary>
        User2DuplexSide = 31,
        /// <summary>
        /// ユーザ紙3 両面
        /// </summary>
        User3DuplexSide = 32,
        /// <summary>
        /// ユーザ紙4 両面
        /// </summary>
        User4DuplexSide = 33,
        /// <summary>
        /// ユーザ紙5 両面
        /// </summary>
        User5DuplexSide = 34,
        /// <summary>
        /// ユーザ紙6 両面
        /// </summary>
        User6DuplexSide = 35
    }


    /// <summary>
    /// パネルで表示される言語を表したenum
    /// </summary>
    public enum PanelLanguage
    {
        /// <summary>
        /// Values are implicit from 1 in declaration order, so each member's number is its
        /// position: English is 2, Polish 28 and Zulu 140. Inserting or reordering a member
        /// renumbers every later one. 0 names no language, so default(PanelLanguage) matches no
        /// member.
        /// </summary>
        Japanese = 1,
        English,
        German,
        French,
        Italian,
        Dutch,
        Spanish,
        Danish,
        Czech,
        Portuguese,
        Swedish,
        Norwegian,
        Finnish,
        Hungarian,
        Greek,
        Turkish,
        Chinese_Simplified,
        Chinese_Traditional,
        Hangul,
        Russian,
        Croatian,
        Ukrainian,
        Romanian,
        Slovenija,
        Arabic,
        Thai,
        Malaysia,
        Polish,
        /// <summary>
        /// Numbering simply continues from Polish (28), so Afar is 29 and Abkhazian 30.
        /// </summary>
        Afar,
        Abkhazian,
        Afrikaans,
        Amharic,
        Assamese,
        Aymara,
        Azerbaijani,
        Bashkir,
        Byelorussian,
        Bulgarian,
        Bihari,
        Bislama,
        Bengali,
        Tibetan,
        Breton,
        Catalan,
        Corsican,
        Welsh,
        Bhutani,
        Esperanto,
        Estonian,
        Basque,
        Persian,
        Fiji,
        Faroese,
        Frisian,
        Irish,
        ScotsGaelic,
        Galician,
        Guarani,
        Gujarati,
        Hausa,
        Hebrew,
        Hindi,
        Armenian,
        Interlingua,
        Indonesian,
        Interlingue,
        Inupiak,
        Icelandic,
        Inuktitut,
        Javanese,
        Georgian,
        Kazakh,
        Greenlandic,
        Cambodian,
        Kannada,
        Kashmiri,
        Kurdish,
        Kirghiz,
        Latin,
        Lingala,
        Laothian,
        Lithuanian,
        Latvian,
        Malagasy,
        Maori,
        Macedonian,
        Malayalam,
        Mongolian,
        Moldavian,
        Marathi,
        Maltese,
        Burmese,
        Nauru,
        Nepali,
        Occitan,
        Oromo,
        Oriya,
        Punjabi,
        Pashto,
        Quechua,
        RhaetoRomance,
        Kirundi,
        Kinyarwanda,
        Sanskrit,
        Sindhi,
        Sangho,
        SerboCroatian,
        Sinhalese,
        Slovakia,
        Samoan,
        Shona,
        Somali,
        Albanian,
        Serbian,
        Siswati,
        Sesotho,
        Sundanese,
        Swahili,
        Tamil,
        Telugu,
        Tajik,
        Tigrinya,
        Turkmen,
        Tagalog,
        Setswana,
        Tonga,
        Tsonga,
        Tatar,
        Twi,
        Uighur,
        Urdu,
        Uzbek,
        Vietnamese,
        Volapuk,
        Wolof,
        Xhosa,
        Yiddish,
        Yoruba,
        Zhuang,
        Zulu
    }
}
