/*
 * Read-only record describing a failed request. It holds the request message plus error details
 * and a description, all fixed by the constructor.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class FaultDetail
    {
        private string m_FaultRequest;
        private string m_ErrorDetails;
        private string m_ErrorDescription;

        /// <summary>
        /// Stores the arguments without checks, so null arguments come back as null from the
        /// properties.
        /// </summary>
        public FaultDetail(string requestMessage, string errorDetails, string errorDescription)
        {
            m_FaultRequest = requestMessage;
            m_ErrorDetails = errorDetails;
            m_ErrorDescription = errorDescription;
        }

        public string FaultRequest
        {
            get
            {
                return m_FaultRequest;
            }
        }

        public string ErrorDetails
        {
            get
            {
                return m_ErrorDetails;
            }
        }

        public string ErrorDescription
        {
            get
            {
                return m_ErrorDescription;
            }
        }
    }
}
