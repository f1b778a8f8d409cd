/*
 * Log entry made of a command name and an optional message, which ToString joins with a tab.
 */
using System.Text;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
    /// <summary>
    /// LOG表示を行うログ情報を扱うクラス
    /// </summary>
    internal class OpenAPIMessageDetails : LogDetails
    {
		
		private string m_CommondName;
		private string m_Message;

		public OpenAPIMessageDetails(string commondName, string message)
		{
			m_CommondName = commondName;
			m_Message = message;
		}

		/// <summary>
		/// Both properties are write-only, so values are read back only through ToString.
		/// </summary>
		public string CommondName
		{
			set
			{
				this.m_CommondName = value;
			}
		}
		public string Message
		{
			set
			{
				this.m_Message = value;
			}
		}

        /// <summary>
        /// string型の値を返す
        /// </summary>
        public override string ToString()
        {
			StringBuilder builder = new StringBuilder();
			builder.Append(this.m_CommondName);
			// A null message gives just the name, while an empty message still adds the tab.
			if(m_Message != null)
			{
				builder.Append("\t");
				builder.Append(this.m_Message);
			}
			return builder.ToString();
        }
    }
}
