/*
 * Extends the counter notification with a paper size unit and charge info, mapping both to and
 * from ReqNotifyCounter. Parse runs twice during construction: first through the base
 * constructor's virtual call, then again here after m_PaperSizeUnit is reset to mm, so a UnitSize
 * in the request is restored and m_Charge is rebuilt.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// 課金通知要求を保持するクラスです。
	/// </summary>
	public class ChargeNotifyRequest : CounterNotifyRequest
	{
		private PaperSizeUnitType m_PaperSizeUnit;
		private ChargeInfo m_Charge;

		public ChargeNotifyRequest(ReqNotifyCounter request)
			: base(request)
		{
			m_MessageName = "DevReqExtNotifyCounter";
			m_PaperSizeUnit = PaperSizeUnitType.mm;
			this.Parse(request);
		}

		public override ReqNotifyCounter ToReqNotifyCounter()
		{
			ReqNotifyCounter ret = base.ToReqNotifyCounter();
			// The enum is written as its integer value in decimal text, and Parse casts it back
			// the same way.
			ret.UnitSize = ((int)m_PaperSizeUnit).ToString();
			// The account is omitted when no charge is set.
			if (this.m_Charge != null)
			{
				ret.Account = this.m_Charge.ToAccount();
				if (this.m_Charge.Print != null)
				{
					ret.FileName = this.m_Charge.Print.FileName;
				}
			}
			return ret;
		}

		public override void Parse(ReqNotifyCounter source)
		{
			base.Parse(source);
			if (source.UnitSize != null)
			{
				// int.Parse throws on non-numeric text, and any integer is cast without checking
				// that it is a defined PaperSizeUnitType member.
				m_PaperSizeUnit = (PaperSizeUnitType)int.Parse(source.UnitSize);
			}
			if (source.Account != null)
			{
				m_Charge = new ChargeInfo(source.Account);
			}
			if (source.FileName != null && m_Charge != null)
			{
				// A FileName without an Account has no charge to hold it and is not kept.
				m_Charge.Print.SetFileName(source.FileName);
			}
		}

		public ChargeInfo Charge
		{
			get
			{
				return m_Charge;
			}
		}
	}
}
