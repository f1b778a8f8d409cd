/*
 * Holds a print function's protocol settings and its interpreter list. Both are created in the
 * constructor and exposed through get-only properties, so callers fill the collection in place
 * rather than replacing it.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// プリント機能情報を管理するクラスです。
	/// </summary>
	public class PrintFunctionInfo
	{
		public PrintFunctionInfo()
		{
			m_Interpreters = new InterpreterInfoCollection();
			m_Protocol = new PrintProtocolInfo();
		}
		/// <summary>
		/// プロトコル情報を取得します
		/// </summary>
		public PrintProtocolInfo Protocol
		{
			get{return m_Protocol;}
		}
		/// <summary>
		/// インタープリター情報を取得します。
		/// </summary>
		public InterpreterInfoCollection Interpreters
		{
			get{return m_Interpreters;}
		}

		private InterpreterInfoCollection m_Interpreters;
		private PrintProtocolInfo m_Protocol;
	}
}
