/*
 * Holds one special address charge, an integer ID and a decimal amount. It converts the charge to
 * and from the SpecialAddressAccount object used by the authentication SDK. The amount is written
 * and read with the invariant culture, so its text form does not depend on the machine's culture
 * settings. Parse accepts partial input and keeps current values for missing parts. Clone gives a
 * fully independent copy because both fields are value types.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// 特殊アドレスの課金設定を表します。
    /// クラスです。
    /// </summary>
    public class SpecialAddressChargeSetting
    {
        private int m_ID;
        private decimal m_Charge;

        /// <summary>
        /// インスタンスを作成します。
        /// </summary>
        /// <param name="id">特殊アドレスのID。</param>
        /// <param name="crecit">料金。</param>
        public SpecialAddressChargeSetting(int id, decimal crecit)
        {
            m_ID = id;
            m_Charge = crecit;
        }

        /// <summary>
        /// インスタンスを作成します
        /// </summary>
        public SpecialAddressChargeSetting()
            : this(0,0)
        {
        }

        /// <summary>
        /// このオブジェクトの複製を作成します。
        /// </summary>
        /// <returns></returns>
        public SpecialAddressChargeSetting Clone()
        {
            SpecialAddressChargeSetting ret = new SpecialAddressChargeSetting();
			ret.ID = this.m_ID;
			ret.Charge = this.m_Charge;
			return ret;
        }

        /// <summary>
        /// 認証SDKで認証コンテンツに格納するト特殊アドレスの料金情報を作成します。
        /// </summary>
        /// <returns>特殊アドレスの課金情報</returns>
        public SpecialAddressAccount ToSpecialAddressAccount()
        {
            SpecialAddressAccount cfgAccount = new SpecialAddressAccount();
            cfgAccount.ID = this.m_ID.ToString();
            // For example, a charge of 12.5 is written as "12.5" even on a system whose culture
            // uses a comma as the decimal separator, and Parse reads it back the same way.
            cfgAccount.Account = this.m_Charge.ToString(CultureInfo.InvariantCulture);

            return cfgAccount;
        }

        /// <summary>
        /// 認証SDKから特殊アドレスの料金情報を作成します。
        /// </summary>
        /// <param name="source">認証SDKからの特殊アドレス料金情報</param>
        public void Parse(SpecialAddressAccount source)
        {
            if (source == null)
            { 
                throw new SDKLibraryArgumentNullException("source");
            }


            // A null ID or Account keeps the matching field unchanged; text that is not a valid
            // number makes int.Parse or decimal.Parse throw, and if the ID parses but the amount
            // fails, the new ID is already stored.
            if (source.ID != null)
            {
                m_ID = int.Parse(source.ID);
            }
            if (source.Account != null)
            {
                m_Charge = decimal.Parse(source.Account, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 特殊アドレスのIDを表します。
        /// <value>
        /// 0以上の数値。または-1(その他)
        /// </value>
        /// </summary>
        public int ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>
        /// 金額を表します。
        /// </summary>
        public decimal Charge
        {
            get
            {
                return this.m_Charge;
            }
            set
            {
                this.m_Charge = value;
            }
        }
    }
}
