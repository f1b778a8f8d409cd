/*
 * Collects the credit to give back for a counter ticket, made of an account charge part and a user
 * box part, and converts it to and from the ReqReturnCounterTicket CounterTicket message. Each
 * part does its own conversion; this class only nests the parts under Rental.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// クレジットの返却の情報を管理するクラスです。
	/// </summary>
	public class CreditReturnInfo
	{
		private ChargeReturnInfo m_Charge;
		private BoxReturnInfo m_UserBox;

		/// <summary>
		/// Both parts are created here and never replaced, so Charge and UserBox are never null and
		/// Parse can fill them in place.
		/// </summary>
		public CreditReturnInfo()
		{
			this.m_Charge = new ChargeReturnInfo();
			this.m_UserBox = new BoxReturnInfo();
		}

		public CounterTicket ToCounterTicket()
		{
			CounterTicket ret = new CounterTicket();
			ret.Rental = new Rental();
			ret.Rental.AccountLimitation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS.AccountLimitation();
			// Enabled becomes the on/off text of Entry through OAPConvert, and the return amount
			// becomes AccountLimit through its ToString.
			ret.Rental.AccountLimitation.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(m_Charge.Enabled);
			ret.Rental.AccountLimitation.AccountLimit = m_Charge.Return.ToString();
			ret.Rental.BoxLimitation = m_UserBox.ToLimitation();
			return ret;
		}

		public virtual void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.CounterTicket source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}

			#region Rental
			// An absent Rental or limitation element is skipped, and the matching part keeps its
			// earlier values.
			if (source.Rental != null)
			{
				if (source.Rental.AccountLimitation != null)
				{
					this.m_Charge.Parse(source.Rental.AccountLimitation);
				}

				if (source.Rental.BoxLimitation != null)
				{
					this.m_UserBox.Parse(source.Rental.BoxLimitation);
				}
			}
			#endregion
		}

		public ChargeReturnInfo Charge
		{
			get
			{
				return m_Charge;
			}
		}

		public BoxReturnInfo UserBox
		{
			get
			{
				return m_UserBox;
			}
		}
	}
}
