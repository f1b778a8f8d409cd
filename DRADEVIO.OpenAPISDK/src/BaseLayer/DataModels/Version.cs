namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
	/// <summary>
	/// Major and minor version number.
	/// </summary>
	public class Version
	{
		private short m_Major;
		private short m_Minor;

		public short Major
		{
			get { return m_Major; }
			set { m_Major = value; }
		}

		public short Minor
		{
			get { return m_Minor; }
			set { m_Minor = value; }
		}
	}
}
