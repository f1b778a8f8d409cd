namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
	/// <summary>
	/// Function version of an application: its type and special string beside Major and Minor.
	/// </summary>
	public class FunctionVersion : Version
	{
		private int m_ApplicationType;
		private string m_Special = "";

		public int ApplicationType
		{
			get { return m_ApplicationType; }
			set { m_ApplicationType = value; }
		}

		public string Special
		{
			get { return m_Special; }
			set { m_Special = value; }
		}
	}
}
