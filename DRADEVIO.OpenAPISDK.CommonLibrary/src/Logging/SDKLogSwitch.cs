namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	using System.Diagnostics;

	/// <summary>
	/// Turns a numeric output level into per-category switches. A higher level turns on everything
	/// below it: level 5 gives OpenAPI message, Fatal, Error and Warn, but not Info, Debug or
	/// Trace.
	/// </summary>
	internal class SDKLogSwitch
	{
		private int m_OutputType;

		public SDKLogSwitch(int outputType)
		{
			m_OutputType = outputType;
		}

		public int OutputType
		{
			get
			{
				return m_OutputType;
			}
			set
			{
				m_OutputType = value;
			}
		}

		/// <summary>
		/// OpenAPI Super: Outputs OpenAPI communication message.
		/// </summary>
		public bool OpenAPIMessage
		{
			get
			{
				// Each threshold is one below the letter code SDKLogData uses for that category,
				// so a level shows its own category and every category below it.
				return m_OutputType > 1;
			}	
		}

		/// <summary>
		/// Fatal: An unrecoverable error just before termination of a program.
		/// </summary>
		public bool Fatal
		{
			get
			{
				return m_OutputType > 2;
			}	
		}

		/// <summary>
		/// Error:An unrecoverable error accepted in a program or recoverable event.
		/// </summary>
		public bool Error
		{
			get
			{
				return m_OutputType > 3;
			}
		}

		/// <summary>
		/// Warn:A problematic situation which is not an error during execution.
		/// </summary>
		public bool Warn
		{
			get
			{ 
				return m_OutputType > 4;
			}
		}

		/// <summary>
		/// Info: Messages output to inform progress of program.
		/// </summary>
		public bool Info
		{
			get
			{
                return m_OutputType > 5;
			}
		}

		/// <summary>
		/// Debug: Messages used for debugging processes.
		/// </summary>
		public bool Debug
		{
			get
			{
                return m_OutputType > 6;
			}
		}

		/// <summary>
		/// Trace: More detailed information than debug info.
		/// </summary>
		public bool Trace
		{
			get
			{
                return m_OutputType > 7;
			}
		}

	}
}
