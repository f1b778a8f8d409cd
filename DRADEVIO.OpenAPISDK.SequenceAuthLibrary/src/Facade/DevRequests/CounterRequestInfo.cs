/*
 * Holds page-counter limits (an on/off flag plus total, color and monochrome limits stored as
 * longs) and converts them to and from the ReqestCounterInfo element. ToReqestCounterInfo writes
 * all three limit elements every time, each as the text form of its long. Parse overwrites a field
 * only when the matching element is present. The properties are read-only, so values come from
 * Parse or stay at their defaults of false and 0.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// 枚数カウンター取得要求クラスです。
    /// </summary>
    public class CounterRequestInfo
    {
        #region フィールド

        bool m_EnabledLimit;
        long m_Total;       // 総計(累積値)
        long m_Color;
        long m_Monochrome;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        public CounterRequestInfo()
        {
        }
        #endregion

        #region メソッド

        /// <summary>
        /// メンバの値を元に、SOAP用のメッセージ要素を作成して返します。
        /// </summary>
        /// <returns>ReqestCounterInfo オブジェクト</returns>
        public ReqestCounterInfo ToReqestCounterInfo()
        {
            ReqestCounterInfo rs = new ReqestCounterInfo();

            // OAPConvert.OFFON turns the flag into the element's text form. Parse uses the string
            // overload to turn it back into a bool.
            rs.Type = OAPConvert.OFFON(m_EnabledLimit);
            rs.Total = new Total();
            // For example, a total of 500 is written as "500".
            rs.Total.Limit = m_Total.ToString();
            rs.Color = new Color();
            rs.Color.Limit = m_Color.ToString();

            rs.Monochrome = new Monochrome();
            rs.Monochrome.Limit = m_Monochrome.ToString();

            return rs;
        }

        public virtual void Parse(ReqestCounterInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A missing Type element keeps the current flag.
            if (source.Type != null)
            {
                m_EnabledLimit = OAPConvert.OFFON(source.Type);
            }

            if (source.Total != null)
            {
                // If the element is present but its Limit is null or non-numeric, long.Parse
                // throws, so a malformed counter fails the whole parse.
                m_Total = long.Parse(source.Total.Limit);
            }

            if (source.Color != null)
            {
                m_Color = long.Parse(source.Color.Limit);
            }

            if (source.Monochrome != null)
            {
                m_Monochrome = long.Parse(source.Monochrome.Limit);
            }
        }
        #endregion

        #region プロパティ (編集不可)

        /// <summary>
        /// 制限するかの有効・無効を取得します。
        /// </summary>
        public bool EnabledLimit
        {
            get { return m_EnabledLimit; }
        }

        /// <summary>
        /// 印刷した内容から確定されたページ数の累積値を取得します。
        /// </summary>
        public long Total
        {
            get { return m_Total; }
        }

        /// <summary>
        /// カラーページ数の累積値を取得します。
        /// </summary>
        public long Color
        {
            get { return m_Color; }
        }

        /// <summary>
        /// モノクロページ数の累積値を取得します。
        /// </summary>
        public long Monochrome
        {
            get { return m_Monochrome; }
        }
        #endregion
    }
}
