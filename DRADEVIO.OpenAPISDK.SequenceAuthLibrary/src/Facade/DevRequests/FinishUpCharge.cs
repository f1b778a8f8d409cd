/*
 * Holds a count and a charge amount as typed values and converts them to and from the
 * string-valued ChargeInfo interface-table type.
 */
using System;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ChargeInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class FinishUpCharge
    {
        // Count
        private long m_Count;

        // Charge
        private decimal m_Charge;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FinishUpCharge()
        {
            // Both values start at zero, so ToChargeInfo before any Parse yields "0" and "0".
            m_Count = 0;
            m_Charge = 0;
        }

        /// <summary>
        /// インタフェーステーブルの値を基に課金情報を作成する
        /// </summary>
        /// <returns>インタフェーステーブルの課金情報</returns>
        public ChargeInfo ToChargeInfo()
        {
            ChargeInfo chargeInfo = new ChargeInfo();

            chargeInfo.Count = m_Count.ToString();

            // Charge is written with the invariant culture, so 12.5m becomes "12.5" whatever the
            // thread culture is; Parse reads it back the same way.
            chargeInfo.Charge = m_Charge.ToString(CultureInfo.InvariantCulture);

            return chargeInfo;
        }

        /// <summary>
        /// インタフェーステーブルの値を基に課金情報の値を設定する
        /// </summary>
        /// <param name="source">インタフェーステーブルの課金情報</param>
        public void Parse(ChargeInfo source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // long.Parse throws on a null, empty or non-numeric Count. Count is assigned before
            // Charge is parsed, so a bad Charge throws after m_Count has already changed.
            m_Count = long.Parse(source.Count);

            m_Charge = decimal.Parse(source.Charge, CultureInfo.InvariantCulture);
        }

        // Count
        public long Count
        {
            get
            {
                return m_Count;
            }
        }

        // Charge
        public decimal Charge
        {
            get
            {
                return m_Charge;
            }
        }
    }
}
