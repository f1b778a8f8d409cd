/*
 * Holds settings for one SNMP session: port 161 by default, community and user name "public", and
 * a context name that is null until set.
 */
using DRADEVIO.OpenAPISDK.NetSnmp;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
	/// <summary>
	/// SNMPセッション情報
	/// </summary>
	internal class SNMPSetting
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public SNMPSetting()
		{
			
		}

		/// <summary>
		/// リソース解法処理
		/// </summary>
		public virtual void Dispose()
		{
			// Nothing to release here; being virtual, a subclass can override it.
			;
		}
		private	string		m_ContextName;
		private int				m_Port					= 161;
		private string		m_Community			= "public";
		private string		m_UserName			= "public";

		public string Community
		{
			get{return m_Community;}
			set{m_Community = value;}
		}
		public string ContextName
		{
			get{return m_ContextName;}
			set{m_ContextName = value;}
		}
		public int Port
		{
			get{return m_Port;}
			set{m_Port = value;}
		}
		public string UserName
		{
			get{return m_UserName;}
			set{m_UserName = value;}
		}
	}
}
