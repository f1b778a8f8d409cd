/*
 * Holds the answer to a counter ticket return. ToResReturnCounterTicket writes the result and adds
 * the user ID only when Result is true. Parse copies the result and user ID from a received
 * response, skipping absent parts.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// ExtはMFP上でのみ動作するレスポンスのため、コンストラクタはpublicに公開しています
	/// </summary>
	public class CreditReturnResponse : AuthDevResponse
	{
		private string m_UserID;

		public CreditReturnResponse(string userID)
		{
			m_MessageName = "DevResExtReturnCounterTicket";
			m_UserID = userID;
		}

		public ResReturnCounterTicket ToResReturnCounterTicket()
		{
			ResReturnCounterTicket res = new ResReturnCounterTicket();

			res.Result = ToResult();

			if (this.Result)
			{
				res.User = new User();
				res.User.ID = m_UserID;
			}

			return res;
		}

		/// <summary>
		/// ResReturnCounterTicketの内容をメンバ変数に格納する
		/// </summary>
		/// <param name="source"></param>
		public virtual void Parse(ResReturnCounterTicket source)
		{
			// Absent parts are skipped below, but a missing source itself throws.
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}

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
