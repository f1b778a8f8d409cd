namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	///  update fanction information
	/// </summary>
	public class PrintInfo
	{
		private PrintFunctionInfo m_Function;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public PrintInfo()
		{
			// Function is created once and has no setter; change it in place.
			m_Function = new PrintFunctionInfo();
		}
		
		/// <summary>
		/// update fanction
		/// </summary>
		public PrintFunctionInfo Function
		{
			get 
			{
				return m_Function;
			}
		}
	}
}
