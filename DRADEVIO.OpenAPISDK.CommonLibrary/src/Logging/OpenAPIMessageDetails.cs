/*
 * Formats one OpenAPI log entry as a message name and error text separated by a tab. Both values
 * are set at construction and can be replaced through write-only properties.
 */
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// オープンAPIログの詳細情報クラスです。
    /// </summary>
    internal class OpenAPIMessageDetails : LogDetails
    {

        /// <summary>
        /// Open APIのメッセージ名称
        /// </summary>
        private string m_CommondName;

        /// <summary>
        /// エラー情報
        /// </summary>
        private string m_Message;

        /// <summary>
        /// Neither argument is checked; null values are stored as they are.
        /// </summary>
        public OpenAPIMessageDetails(string commondName, string message)
        {
            m_CommondName = commondName;
            m_Message = message;
        }

        /// <summary>
        /// OpenAPIメッセージ名称を設定します。
        /// </summary>
        public string CommondName
        {
            set { m_CommondName = value; }
        }

        /// <summary>
        /// エラー情報を設定します。
        /// </summary>
        public string Message
        {
            set { m_Message = value; }
        }

        /// <summary>
        /// 文字列化する
        /// </summary>
        /// <returns>OpenAPIのメッセージ名称,エラー内容を表す文字列</returns>
        public override string ToString()
        {

            StringBuilder errorBuilder = new StringBuilder();

            // For ("AbortJob", "timeout") the result is AbortJob, a tab, then timeout. A null part
            // appends nothing and leaves the tab in place.
            errorBuilder.Append(m_CommondName);
            errorBuilder.Append("\t");
            errorBuilder.Append(m_Message);

            return errorBuilder.ToString();
        }



    }
}
