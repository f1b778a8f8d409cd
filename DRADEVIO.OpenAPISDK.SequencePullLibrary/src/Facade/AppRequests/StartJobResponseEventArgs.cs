using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{    
    /// <summary>
    /// This cclass represents the EventArgs that will be returned by AppRequestClient to the
    /// ResponseHandler. it contains the StartJobRequestEventArgs and the IpAddress of the printer.
    /// this will be supplied to the StartJobStatusEventArgs so that the status message corrcponding
    /// to this can be sent appropriately.
    /// </summary>
    public class StartJobResponseEventArgs : PullAppResponseEventArgs
    {
        // Request corresponding to this response
        private StartJobRequest m_StartJobRequest;


        // IP Address of the printer
        private string m_IPAddress;

        /// <summary>
        /// Parameterized Constructor of StartJobResponseEventArgs class.
        /// </summary>
        /// <param name="request">Parameter contains StartJobRequest information</param>
        public StartJobResponseEventArgs(StartJobRequest request)
        {
            //Setting message name as AppResExtStartJob.
            m_MessageName = "AppResExtStartJob";
            //Setting m_StartJobRequest as request.
            m_StartJobRequest = request;
            //Initializing IP Address as empty.
            m_IPAddress = String.Empty;
        }

        /// <summary>
        /// Method to Set the IP Address
        /// </summary>
        /// <param name="ipAddress">Contains IP Address of device</param>
        internal void SetIPAddress(string ipAddress)
        {
            // Stored as given, with no check, so null or any string passes through. Being
            // internal, only library code can set it. Until it is called, IPAddress returns the
            // empty string from the constructor.
            m_IPAddress = ipAddress;
        }

        /// <summary>
        /// Property to get StartJobRequestEventArgs
        /// </summary>
        /// <returns>Returns StartJobRequest corresponding to the response</returns>
        public StartJobRequest StartJobRequest
        {
            get
            {
                // The request passed to the constructor, or null if null was passed. It has no
                // setter, so it stays fixed for the life of this object.
                return m_StartJobRequest;
            }
        }

        /// <summary>
        /// Property to get IP Address of the device
        /// </summary>
        /// <returns>Returns IP address of the device</returns>
        public string IPAddress
        {
            get
            {
                // The value from the latest SetIPAddress call.
                return m_IPAddress;
            }
        }
        
    }
}
