/*
 * Holds the charge amounts for one-sided and two-sided printing, both zero by default, and
 * converts them to and from the PrintSideAccount protocol object. Amounts are written and read
 * with the invariant culture, so the text always uses a period as the decimal separator whatever
 * the machine's locale is. Clone gives an independent copy; Decimal is a value type, so copying
 * the two fields is enough.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class PrintSideChargeSetting
    {
        private Decimal m_Simplex;
        private Decimal m_Duplex;

        public PrintSideChargeSetting()
        {
            m_Simplex = Decimal.Zero;
            m_Duplex = Decimal.Zero;
        }

        #region メソッド

        public PrintSideChargeSetting Clone()
        {
            PrintSideChargeSetting pscs = new PrintSideChargeSetting();
            #region m_Simplex
            pscs.Simplex = m_Simplex;
            #endregion
            #region m_Duplex
            pscs.Duplex = m_Duplex;
            #endregion
            return pscs;
        }

        /// <summary>
        /// 課金情報をPrintSideAccountクラスに変換します。
        /// </summary>
        /// <returns>PrintSideAccountクラス</returns>
        /// <seealso cref="PrintSideAccount"/>
        public IF.Common.PrintSideAccountNS.PrintSideAccount ToPrintSideAccount()
        {
            IF.Common.PrintSideAccountNS.PrintSideAccount psa = new IF.Common.PrintSideAccountNS.PrintSideAccount();

            // Decimal keeps its scale, so 1.50m is sent as "1.50" and 2m as "2".
            psa.Simplex = m_Simplex.ToString(System.Globalization.CultureInfo.InvariantCulture);
            psa.Duplex = m_Duplex.ToString(System.Globalization.CultureInfo.InvariantCulture);

            return psa;
        }
        /// <summary>
        /// PrintSideAccountクラスを解析し、自身にセットします。
        /// </summary>
        /// <param name="source">解析対象</param>
        /// <seealso cref="PrintSideAccount"/>
        public void Parse(IF.Common.PrintSideAccountNS.PrintSideAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // An absent value keeps the current amount and does not reset it to zero; a value that
            // is present but not numeric makes Decimal.Parse throw FormatException.
            if (source.Simplex != null)
            {
                m_Simplex = Decimal.Parse(source.Simplex, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (source.Duplex != null)
            {
                m_Duplex = Decimal.Parse(source.Duplex, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// SimplexAmountを取得または設定します。
        /// <para>
        /// なし
        /// </para>
        /// </summary>
        ///<seealso cref="decimal" />
        public Decimal Simplex
        {
            get { return m_Simplex; }
            set { m_Simplex = value; }
        }

        /// <summary>
        /// DuplexAmountを取得または設定します。
        /// <para>
        /// なし
        /// </para>
        /// </summary>
        ///<seealso cref="decimal" />
        public Decimal Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }
        #endregion
    }
}
