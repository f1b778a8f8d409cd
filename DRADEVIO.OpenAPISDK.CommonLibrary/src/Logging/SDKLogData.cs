/*
 * Builds one log line from a timestamp, a level letter, the library name, an address and a details
 * object, joined by tab characters. The numeric output type is turned into its letter once, in the
 * constructor, and ToString stamps the current local time each time it is called.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	using System;
	using System.Text;

	internal class SDKLogData
	{
		private string				m_OutputType;
		private string				m_LibraryName;
		private string				m_Address;
		private LogDetails	m_LogDetails;
		
		public SDKLogData(int outputType, string libraryName, string address, LogDetails detail)
		{
			// Converted once here, so m_OutputType always holds a letter or an empty string.
			m_OutputType = ConvertTypeSetting(outputType);
			m_LibraryName = libraryName;
			m_Address = address;
			m_LogDetails = detail;
		}

		private string ConvertTypeSetting(int outputType)
		{
			string strOutputType = "";
			// Values 0 and 2 to 8 map to letters; 1 and any other number fall through, leaving the
			// empty string.
			switch(outputType)
			{
				case 0:
					strOutputType = "O";
					break;
				case 2:
					strOutputType = "M";
					break;
				case 3:
					strOutputType = "F";
					break;
				case 4:
					strOutputType = "E";
					break;
				case 5:
					strOutputType = "W";
					break;
				case 6:
					strOutputType = "I";
					break;
				case 7:
					strOutputType = "D";
					break;
				case 8:
					strOutputType = "T";
					break;
			}
			return strOutputType;
		}
		public override string ToString()
		{
			StringBuilder result;
			// Local time with four fractional-second digits, taken when ToString runs, not when
			// the object was built.
			result = new StringBuilder(
				DateTime.Now.ToString("yyyy/MM/dd_HH:mm:ss:ffff")
				);
			result.Append("\t");
			result.Append(m_OutputType);
			result.Append("\t");
			result.Append(m_LibraryName);
			result.Append("\t");
			result.Append(m_Address);
			result.Append("\t");
			// A null detail passed to the constructor makes this call throw a
			// NullReferenceException.
			result.Append(m_LogDetails.ToString());

			return result.ToString();
		}
	}
}
