/*
 * Holds one user's answer to a counter ticket query in both directions. ToGetCounterTicket builds
 * the wire response from the stored user ID and credit. Parse fills this object from a received
 * response. User and ticket data are written out only when Result is true.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;


using User = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS.User;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{

	/// <summary>
	/// Extはサーバサイドで動作するレスポンスのため、コンストラクタはpublicに公開しています
	/// </summary>
	public class CreditResponse : AuthDevResponse
	{
		private string m_UserID;
		private CreditInfo m_Credit;

		public CreditResponse(string userID)
		{
			m_MessageName = "DevResExtGetCounterTicket";
			m_UserID = userID;
			m_Credit = new CreditInfo();
		}

        /// <summary>
        /// カウンタチケット情報取得応答の応答情報クラスにデータを格納して返す
        /// </summary>
        /// <returns>格納したデータ</returns>
		public ResGetCounterTicket ToGetCounterTicket()
		{
			ResGetCounterTicket res = new ResGetCounterTicket();

			res.Result = ToResult();

			// On failure only the result block is sent; User and CounterTicket stay unset.
			if (this.Result)
			{
				res.User = new User();
				res.User.ID = m_UserID;
				res.CounterTicket= m_Credit.ToCounterTicket();
			}

			return res;
		}

		/// <summary>
		/// ResGetCounterTicketの内容をメンバ変数に格納する
		/// </summary>
		/// <param name="source"></param>
		public virtual void Parse(ResGetCounterTicket source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}

			// Each part is copied only when present, so a source without User keeps the user ID
			// given to the constructor.
			if (source.Result != null)
			{
				base.Parse(source.Result);
			}

			if (source.User != null)
			{
				m_UserID = source.User.ID;
			}

			if (source.CounterTicket != null)
			{
				m_Credit.Parse(source.CounterTicket);
			}
		}

		public CreditInfo Credit
		{
			get
			{
				return m_Credit;
			}
			// Parse writes into whatever CreditInfo is set here, not into a new instance.
			set
			{
				m_Credit = value;
			}
		}
	}
}
