/*
 * Holds an on/off flag and a decimal return charge, and converts them to and from the
 * AccountLimitation wire object. The properties have no setters, so values are set only through
 * Parse.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
  using System;
  using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

  public class ChargeReturnInfo
  {
    #region [Member variables]

    private bool m_Enabled;

    private decimal m_Return;

    #endregion [Member variables]

    #region [Constructor]

    /// <summary>
    /// クラスを初期化します。
    /// </summary>
    public ChargeReturnInfo()
    {
    }

    #endregion [Constructor]

    #region [Public methods]

    /// <summary>
    /// Writes the flag through OAPConvert.ONOFF and the amount with the invariant culture, so
    /// 1500.5 becomes "1500.5" whatever the machine locale.
    /// </summary>
    public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS.AccountLimitation ToAccountLimitation()
    {
      AccountLimitation ret = new AccountLimitation();

      ret.Entry = OAPConvert.ONOFF(this.m_Enabled);
      ret.AccountLimit = this.m_Return.ToString(global::System.Globalization.CultureInfo.InvariantCulture);

      return ret;
    }
    public void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS.AccountLimitation source)
    {
      if (source == null)
      {
        throw new ArgumentNullException("source");
      }

      this.m_Enabled = OAPConvert.ONOFF(source.Entry);
      // decimal.Parse throws on a null or non-numeric AccountLimit. The flag from the line above
      // has already been updated by then.
      this.m_Return = decimal.Parse(source.AccountLimit, global::System.Globalization.CultureInfo.InvariantCulture);
    }

    #endregion [Public methods]

    #region [Public properties]

    /// <summary>
    /// 設定区分を取得します。
    /// </summary>
    public bool Enabled
    {
      get { return this.m_Enabled; }
    }

    /// <summary>
    /// 返却料金を取得します。
    /// </summary>
    public decimal Return
    {
      get { return this.m_Return; }
    }

    #endregion [Public properties]
  }
}
