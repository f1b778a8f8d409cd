/*
 * Holds the outcome of returning a counter ticket and converts it to and from the
 * ResReturnCounterTicket interface message, carrying a user ID alongside the base result.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// カウンターチケット返却のレスポンスの内容を管理するクラスです。
	/// </summary>
	public class CounterTicketReturnResponse : AuthDevResponse
	{
		private string m_UserID;

		public CounterTicketReturnResponse(string userID)
		{
			// Tags the response with the message name used for this reply.
			m_MessageName = "DevResExtReturnCounterTicket";
			m_UserID = userID;
		}

		public ResReturnCounterTicket ToResReturnCounterTicket()
		{
			ResReturnCounterTicket ret = new ResReturnCounterTicket();

			ret.Result = this.ToResult();

			// The user element is emitted only for a positive result; a negative reply carries the
			// result alone.
			if (Result)
			{
				ret.User = new User();
				ret.User.ID = m_UserID;
			}

			return ret;
		}

		public virtual void Parse(ResReturnCounterTicket source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}

			// Missing sections are skipped, so the fields they would fill keep their previous
			// values.
			if (source.Result != null)
			{
				base.Parse(source.Result);
			}
			if (source.User != null)
			{
				m_UserID = source.User.ID;
			}
		}
	}
}
