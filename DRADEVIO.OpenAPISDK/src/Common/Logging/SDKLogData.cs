using System;
using System.Text;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// Class contains information output to a log.
	/// </summary>
	internal class SDKLogData
	{
		private string m_OutputType;
		private string m_LibraryName;
		private string m_Address;
		private LogDetails m_LogDetails;

		/// <summary>
		/// Initializes a new instance of the SDKLogData class.
		/// </summary>
		/// <param name="outputType">Priority of log output.</param>
		/// <param name="libraryName">Name of a source library.</param>
		/// <param name="address">Error occurred position etc.</param>
		/// <param name="detail">Details information for log output.</param>
		public SDKLogData( int outputType, string libraryName, string address, LogDetails detail )
		{
			// Stored as a one-letter code, so the code cannot be changed after construction.
			m_OutputType	= ConvertTypeSeting( outputType );
			m_LibraryName	= libraryName;
			m_Address		= address;
			m_LogDetails	= detail;
		}

		/// <summary>
		/// Convert log output priority.
		/// </summary>
		/// <param name="outputType">Priority of log output(serial number).</param>
		/// <returns>Convert a priority of log output(alphabetic character).</returns>
		private string ConvertTypeSeting( int outputType )
		{
			// An unknown priority value produces an empty code and an empty column in the line.
			string val = "";
			switch( outputType )
			{
					// Off is mapped to "O" even though it is not expected to be written to the
					// log.
					case ( (int)LogOutput.Off ):	// OFFは出力されないはず。
						val = "O";
						break;
					case ( (int)LogOutput.Mandatory ):
						val = "M";
						break;
					case ( (int)LogOutput.Fatal ):
						val = "F";
						break;
					case ( (int)LogOutput.Error ):
						val = "E";
						break;
					case ( (int)LogOutput.Warn ):
						val = "W";
						break;
					case ( (int)LogOutput.Info ):
						val = "I";
						break;
					case ( (int)LogOutput.Debug ):
						val = "D";
						break;
					case ( (int)LogOutput.Trace ):
						val = "T";
						break;
					default:
						break;
			}
			return val;
		}

		/// <summary>
		/// Method for conversion of a character string
		/// </summary>
		/// <returns>Converted data.</returns>
		public override string ToString()
		{
			// The timestamp is taken when ToString is called, not when the object is constructed.
			// Example line: 2000/01/02_03:04:05:0006<TAB>E<TAB>lib<TAB>addr<TAB>details.
			StringBuilder sb = new StringBuilder( DateTime.Now.ToString( "yyyy/MM/dd_HH:mm:ss:ffff" ) );
			sb.Append( "\t" );				// Tab
			sb.Append( m_OutputType );		// Output priority
			sb.Append( "\t" );				// Tab
			sb.Append( m_LibraryName );		// Source library name
			sb.Append( "\t" );				// Tab
			sb.Append( m_Address );			// Process name

			sb.Append( "\t" );				// Tab

			// Throws NullReferenceException if the object was constructed with a null detail.
			sb.Append( m_LogDetails.ToString() );	// Details

			return sb.ToString();
		}
	}
}
