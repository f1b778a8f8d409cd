/*
 * Converts between booleans and the numeric code strings used on the device screen, under two
 * opposite conventions, and between panel language codes and the PanelLanguage enum. OFFON writes
 * on as "2" and off as "1"; ONOFF writes on as "1" and off as "2". In the string-to-bool direction
 * each pair matches only its own on code, so any other input, including null or text with
 * surrounding spaces, reads as off.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 変換関連クラス
    /// </summary>
    public class OAPConvert
    {
        /// <summary>ON値(2)</summary>
        private const string ON_2 = "2";

        /// <summary>OFF値(1)</summary>
        private const string OFF_1 = "1";

        /// <summary>ON値(1)</summary>
        private const string ON_1 = "1";

        /// <summary>OFF値(2)</summary>
        private const string OFF_2 = "2";


        /// <summary>
        /// OnOff値をデバイス画面表示値：Onは2、Offは1に変換する
        /// </summary>
        /// <param name="onoff">On(true)またはOff(false)を指定</param>
        /// <returns>結果コード</returns>
        public static string OFFON(bool onoff)
        {
            // OFFON(true) gives "2" and OFFON(false) gives "1"; feeding either result back to
            // OFFON(string) restores the original value.
            return (onoff ? ON_2 : OFF_1);
        }


        /// <summary>
        /// デバイス画面表示値：2はOn、それ以外はOffとしてOnOff値に変換する
        /// </summary>
        /// <param name="onoff">デバイス画面表示値</param>
        /// <returns>結果</returns>
        public static bool OFFON(string onoff)
        {
            return onoff == ON_2;
        }


        /// <summary>
        /// OnOff値をデバイス画面表示値：Onは1、Offは2に変換する
        /// </summary>
        /// <param name="onoff">On(true)またはOff(false)を指定</param>
        /// <returns>結果コード</returns>
        public static string ONOFF(bool onoff)
        {
            // This is the reversed convention: ONOFF(true) is "1", so passing an OFFON code to
            // ONOFF flips its meaning.
            return (onoff ? ON_1 : OFF_2);
        }


        /// <summary>
        /// デバイス画面表示値：Onは1(ON)、Offは2(OFF)をOnOff値に変換する
        /// </summary>
        /// <param name="onoff">デバイス画面表示値</param>
        /// <returns>結果</returns>
        public static bool ONOFF(string onoff)
        {
            return onoff == ON_1;
        }


        /// <summary>
        /// 番号で指定された表記に変換
        /// </summary>
        /// <param name="language">番号</param>
        /// <returns>変換後の値</returns>
        public static PanelLanguage ToPanelLanguage(string language)
        {
            // Codes 6 to 13 map to named members explicitly. Any other string goes through
            // int.Parse and a cast, so "3" becomes (PanelLanguage)3 even if no member has that
            // value. Null throws ArgumentNullException, and non-numeric text throws
            // FormatException.
            switch (language)
            {
                case "6":
                    return PanelLanguage.Danish;
                case "7":
                    return PanelLanguage.Dutch;
                case "8":
                    return PanelLanguage.Portuguese;
                case "9":
                    return PanelLanguage.Swedish;
                case "10":
                    return PanelLanguage.Spanish;
                case "11":
                    return PanelLanguage.Norwegian;
                case "12":
                    return PanelLanguage.Finnish;
                case "13":
                    return PanelLanguage.Czech;
                default:
                    return (PanelLanguage)int.Parse(language);
            }
        }


        /// <summary>
        /// 表記を番号の文字列に変換
        /// </summary>
        /// <param name="language">表記</param>
        /// <returns>変換後の値</returns>
        public static string ToPanelLanguage(PanelLanguage language)
        {
            // This is the inverse mapping: the eight named members return their fixed codes, and
            // any other value is written as its integer value in decimal.
            switch (language)
            {
                case PanelLanguage.Danish:
                    return "6";
                case PanelLanguage.Dutch:
                    return "7";
                case PanelLanguage.Portuguese:
                    return "8";
                case PanelLanguage.Swedish:
                    return "9";
                case PanelLanguage.Spanish:
                    return "10";
                case PanelLanguage.Norwegian:
                    return "11";
                case PanelLanguage.Finnish:
                    return "12";
                case PanelLanguage.Czech:
                    return "13";
                default:
                    return ((int)language).ToString();

            }

        }
    }
}
