/*
 * Holds an authentication server's Index and ServerName as strings that start null. It offers a
 * copy method and a null-aware field comparison. Clone copies the two string references, which is
 * enough for an independent copy because strings are immutable.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformation
    {
		private string m_Index = null;
		private string m_ServerName = null;
        public AuthenticationServerInformation()
        {
        }

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public AuthenticationServerInformation Clone()
        {
            AuthenticationServerInformation ret = new AuthenticationServerInformation();
            ret.Index = this.m_Index;
            ret.ServerName = this.m_ServerName;
            return ret;
        }
		/// <summary>
		/// 自分と比較する
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>true: 一致, false: 不一致</returns>
		public bool Equals(AuthenticationServerInformation obj)
		{
			if (obj != null)
			{	
				// A null argument gives false. For each field, two nulls match, a null against a
				// value does not, and two values are compared with string.Equals, which is ordinal
				// and case-sensitive, so "Server" and "server" differ.
				if ((this.m_Index == null && obj.Index != null) || (this.m_Index != null && obj.Index == null))
				{
					return false;
				}
				if (this.m_Index != null && obj.Index != null)
				{
					if (obj.Index.Equals(this.m_Index) == false)
					{
						return false;
					}
				}
				if ((this.m_ServerName == null && obj.ServerName != null) || (this.m_ServerName != null && obj.ServerName == null))
				{
					return false;
				}
				if (this.m_ServerName != null && obj.ServerName != null)
				{
					if (obj.ServerName.Equals(this.m_ServerName) == false)
					{
						return false;
					}
				}
				// Reached only after both Index and ServerName matched.
				return true;
			}
			return false;
		}		
		/// <summary>
		/// Index
		/// </summary>
		public string Index
        {
			get { return this.m_Index; }
			set { this.m_Index = value; }
        }
		/// <summary>
		/// ServerName
		/// </summary>
		public string ServerName
        {
            get { return this.m_ServerName; }
            set { this.m_ServerName = value; }
        }
    }
}
