namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// LPRプリント機能情報を設定します。
	/// </summary>
	public class LprInfo
	{
		/// <summary>
		/// LPRの状態、Enable = Trueの場合有効。Disable = Falseの場合無効。
		/// </summary>
		public bool Enabled
		{
			get{return m_Enabled;}
		}

		/// <summary>
		/// LPR待受けるIPポートを取得します。
		/// </summary>
		public int Port
		{
			get{return m_Port;}
		}

		/// <summary>
		/// LPRのキューコレクション。
		/// </summary>
		public LprQueueInfoCollection Queues
		{
			get{return m_Queues;}
		}

		/// <summary>
		/// Internal default. LPR is disabled, the port is 0 and there are no queues.
		/// </summary>
		internal LprInfo()
		{
			m_Enabled = false;
			m_Queues = new LprQueueInfoCollection();
		}

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public LprInfo(int port)
		{
			m_Enabled = true;
			m_Port = port;
			m_Queues = new LprQueueInfoCollection();
		}

		private bool m_Enabled;
		private int m_Port;
		private LprQueueInfoCollection m_Queues;

	}
}
