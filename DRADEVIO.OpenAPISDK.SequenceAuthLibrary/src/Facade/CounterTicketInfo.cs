/*
 * Holds a counter ticket: a flag for whether color and monochrome are limited separately, three
 * CounterLimitInfo entries for total, color and monochrome, and user and group box limits. Each
 * entry carries an enabled flag, a remaining count and a rental count. ToCounterTicket writes the
 * three entries twice, once under Remain with the remaining counts and once under Rental with the
 * rental counts, and puts the box limits only under Rental. Parse goes the other way: the Rental
 * part sets the flag, the enabled states, the rental counts and the box limits, and the Remain
 * part afterwards fills in only the remaining counts.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

    /// <summary>
    /// クレジット情報を表します。
    /// </summary>
    public class CounterTicketInfo
    {
        /// <summary>
        /// モノクロカラー別の有無を表します。
        /// </summary>
        private bool m_SeparateColorMono;


        /// <summary>
        /// 合計を表します。
        /// </summary>
        private CounterLimitInfo m_Total;


        /// <summary>
        /// カラーを表します。
        /// </summary>
        private CounterLimitInfo m_Color;


        /// <summary>
        /// モノクロを表します。
        /// </summary>
        private CounterLimitInfo m_Monochrome;


        /// <summary>
        /// ボックス情報を表します。
        /// </summary>
        private BoxLimitInfo m_UserBox;


        /// <summary>
        /// グループボックス情報を表します。
        /// </summary>
        private BoxLimitInfo m_GroupBox;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        public CounterTicketInfo()
        {
            // Every entry and box limit starts as a fresh default and the flag starts false, so
            // ToCounterTicket can run on a new instance before any Parse.
            m_SeparateColorMono = false;
            m_Total = new CounterLimitInfo();
            m_Color = new CounterLimitInfo();
            m_Monochrome = new CounterLimitInfo();
            m_UserBox = new BoxLimitInfo();
            m_GroupBox = new BoxLimitInfo();
        }


        /// <summary>
        /// ソースをリモートに変換する。
        /// </summary>
        /// <param name="source">変換元。</param>
        /// <returns>変換した結果。</returns>
        static private IF.Common.PrintLimitationNS.Total ToRemainTotal(CounterLimitInfo source)
        {
            // The Remain form of an entry: Entry is the enabled flag converted with ONOFF, and
            // Limit is the remaining count as text, so a Remaining of 120 becomes "120".
            IF.Common.PrintLimitationNS.Total dest = new IF.Common.PrintLimitationNS.Total();
            dest.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Remaining.ToString();
            return dest;
        }


        /// <summary>
        /// ソースをリモートに変換する。
        /// </summary>
        /// <param name="source">変換元。</param>
        /// <returns>変換した結果。</returns>
        static private IF.Common.PrintLimitationNS.Color ToRemainColor(CounterLimitInfo source)
        {
            // Same shape as ToRemainTotal, built on the color message type.
            IF.Common.PrintLimitationNS.Color dest = new IF.Common.PrintLimitationNS.Color();
            dest.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Remaining.ToString();
            return dest;
        }


        /// <summary>
        /// ソースをリモートに変換する。
        /// </summary>
        /// <param name="source">変換元。</param>
        /// <returns>変換した結果。</returns>
        static private IF.Common.PrintLimitationNS.Monochrome ToRemainMonochrome(CounterLimitInfo source)
        {
            // Same shape as ToRemainTotal, built on the monochrome message type.
            IF.Common.PrintLimitationNS.Monochrome dest = new IF.Common.PrintLimitationNS.Monochrome();
            dest.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Remaining.ToString();
            return dest;
        }


        /// <summary>
        /// ソースをリモートに変換する。
        /// </summary>
        /// <param name="source">変換元。</param>
        /// <returns>変換した結果。</returns>
        static private IF.Common.PrintLimitationNS.Total ToRentalTotal(CounterLimitInfo source)
        {
            // The Rental form of an entry differs from the Remain form only in using the rental
            // count. An entry with Remaining 120 and Rental 500 gives Limit "120" under Remain and
            // "500" under Rental, both with the same Entry.
            IF.Common.PrintLimitationNS.Total dest = new IF.Common.PrintLimitationNS.Total();
            dest.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Rental.ToString();
            return dest;
        }


        /// <summary>
        /// ソースをリモートに変換する。
        /// </summary>
        /// <param name="source">変換元。</param>
        /// <returns>変換した結果。</returns>
        static private IF.Common.PrintLimitationNS.Color ToRentalColor(CounterLimitInfo source)
        {
            // Same shape as ToRentalTotal, built on the color message type.
            IF.Common.PrintLimitationNS.Color dest = new IF.Common.PrintLimitationNS.Color();
            dest.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Rental.ToString();
            return dest;
        }


        /// <summary>
        /// ソースをリモートに変換する。
        /// </summary>
        /// <param name="source">変換元。</param>
        /// <returns>変換した結果。</returns>
        static private IF.Common.PrintLimitationNS.Monochrome ToRentalMonochrome(CounterLimitInfo source)
        {
            // Same shape as ToRentalTotal, built on the monochrome message type.
            IF.Common.PrintLimitationNS.Monochrome dest = new IF.Common.PrintLimitationNS.Monochrome();
            dest.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Rental.ToString();
            return dest;
        }


        /// <summary>
        /// メッセージインスタンスを作成する。
        /// </summary>
        /// <returns>作成したインスタンス。</returns>
        public IF.ResGetCounterTicketNS.CounterTicket ToCounterTicket()
        {
            IF.ResGetCounterTicketNS.CounterTicket dest = new IF.ResGetCounterTicketNS.CounterTicket();

            dest.Remain = new IF.ResGetCounterTicketNS.Remain();
            dest.Remain.PrintLimitation = new IF.Common.PrintLimitationNS.PrintLimitation();
            // Type is converted with OFFON while the entries use ONOFF; Parse reads Type back with
            // OFFON, so the two directions use the same converter.
            dest.Remain.PrintLimitation.Type = CommonLibrary.Facade.OAPConvert.OFFON(this.m_SeparateColorMono);
            dest.Remain.PrintLimitation.Total = ToRemainTotal(this.m_Total);
            dest.Remain.PrintLimitation.Color = ToRemainColor(this.m_Color);
            dest.Remain.PrintLimitation.Monochrome = ToRemainMonochrome(this.m_Monochrome);

            dest.Rental = new IF.ResGetCounterTicketNS.Rental();
            dest.Rental.PrintLimitation = new IF.Common.PrintLimitationNS.PrintLimitation();
            // Both Type fields come from the same flag, so Remain and Rental always report the
            // same separation setting.
            dest.Rental.PrintLimitation.Type = CommonLibrary.Facade.OAPConvert.OFFON(this.m_SeparateColorMono);
            dest.Rental.PrintLimitation.Total = ToRentalTotal(this.m_Total);
            dest.Rental.PrintLimitation.Color = ToRentalColor(this.m_Color);
            dest.Rental.PrintLimitation.Monochrome = ToRentalMonochrome(this.m_Monochrome);
            // Box limits are written only under Rental; the Remain part carries print counts
            // alone.
            dest.Rental.BoxLimitation = this.m_UserBox.ToLimitation();
            dest.Rental.GroupBoxLimitation = this.m_GroupBox.ToLimitation();

            return dest;
        }


        /// <summary>
        /// ソースを解析し、自身にセットする。
        /// </summary>
        /// <param name="source">解析するソース。</param>
        public void Parse(IF.ResGetCounterTicketNS.CounterTicket source)
        {
            // Unlike ColorChargeSetting, a null message here throws the standard
            // ArgumentNullException.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.Rental != null)
            {
                if (source.Rental.PrintLimitation != null)
                {
                    // The separation flag is read only from Rental; the Type under Remain is never
                    // read.
                    this.m_SeparateColorMono = CommonLibrary.Facade.OAPConvert.OFFON(source.Rental.PrintLimitation.Type);

                    // When Rental has a PrintLimitation, a new entry replaces the old one even if
                    // Total is missing. A missing Total therefore resets the entry to its
                    // defaults, including any Remaining value set before.
                    this.m_Total = new CounterLimitInfo();
                    if (source.Rental.PrintLimitation.Total!=null)
                    {
                    this.m_Total.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.Rental.PrintLimitation.Total.Entry);
                    // long.Parse throws when Limit is null or is not an integer; a Limit of "500"
                    // sets Rental to 500.
                    this.m_Total.Rental = long.Parse(source.Rental.PrintLimitation.Total.Limit);}

                    this.m_Color = new CounterLimitInfo();
                    if (source.Rental.PrintLimitation.Color != null)
                    {
                    this.m_Color.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.Rental.PrintLimitation.Color.Entry);
                    this.m_Color.Rental = long.Parse(source.Rental.PrintLimitation.Color.Limit);}

                    this.m_Monochrome = new CounterLimitInfo();
                    if (source.Rental.PrintLimitation.Monochrome != null)
                    {
                    this.m_Monochrome.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.Rental.PrintLimitation.Monochrome.Entry);
                    this.m_Monochrome.Rental = long.Parse(source.Rental.PrintLimitation.Monochrome.Limit);}

                }

                // The box limits are replaced only when the message carries them; otherwise the
                // previous objects and values are kept.
                if (source.Rental.BoxLimitation != null)
                {
                    this.m_UserBox = new BoxLimitInfo();
                    if (source.Rental.BoxLimitation != null){
                    this.m_UserBox.Parse(source.Rental.BoxLimitation);}
                }

                if (source.Rental.GroupBoxLimitation != null)
                {
                    this.m_GroupBox = new BoxLimitInfo();
                    if (source.Rental.GroupBoxLimitation != null){
                    this.m_GroupBox.Parse(source.Rental.GroupBoxLimitation);}
                }

            }

            // This block runs after the Rental block because that block replaces the entries;
            // running it first would have its remaining counts overwritten by fresh defaults.
            if ((source.Remain != null) && (source.Remain.PrintLimitation != null))
            {
                // Makes sure an entry exists to hold the remaining count.
                if (this.m_Total == null)
                {
                    this.m_Total = new CounterLimitInfo();
                }
                if (source.Remain.PrintLimitation.Total != null)
                {
                    // Only Remaining is set here; Enabled comes from the Rental part alone, and
                    // the same long.Parse failure applies to a bad Limit.
                    this.m_Total.Remaining = long.Parse(source.Remain.PrintLimitation.Total.Limit);
                }

                if (this.m_Color == null)
                {
                    this.m_Color = new CounterLimitInfo();
                }
                if (source.Remain.PrintLimitation.Color != null)
                {
                    this.m_Color.Remaining = long.Parse(source.Remain.PrintLimitation.Color.Limit);
                }

                if (this.m_Monochrome == null)
                {
                    this.m_Monochrome = new CounterLimitInfo();
                }
                if (source.Remain.PrintLimitation.Monochrome != null)
                {
                    this.m_Monochrome.Remaining = long.Parse(source.Remain.PrintLimitation.Monochrome.Limit);
                }
            }
        }


        /// <summary>
        /// モノクロカラー別の有無を取得、設定する。
        /// </summary>
        public bool SeparateColorMono
        {
            get { return this.m_SeparateColorMono; }
            // The setter changes only the flag, and ToCounterTicket writes the new value into both
            // Type fields.
            set { this.m_SeparateColorMono = value; }
        }


        /// <summary>
        /// 合計を取得する。
        /// </summary>
        public CounterLimitInfo Total
        {
            // The entry getters return the live objects, but a later Parse may swap in new
            // objects, so references kept from before a Parse no longer follow this instance.
            get { return this.m_Total; }
        }


        /// <summary>
        /// カラーを取得する。
        /// </summary>
        public CounterLimitInfo Color
        {
            get { return this.m_Color; }
        }


        /// <summary>
        /// モノクロを取得する。
        /// </summary>
        public CounterLimitInfo Monochrome
        {
            get { return this.m_Monochrome; }
        }


        /// <summary>
        /// ボックス情報を取得する。
        /// </summary>
        public BoxLimitInfo UserBox
        {
            get { return this.m_UserBox; }
        }


        /// <summary>
        /// グループボックス情報を取得する。
        /// </summary>
        public BoxLimitInfo GroupBox
        {
            get { return this.m_GroupBox; }
        }
    }
}
