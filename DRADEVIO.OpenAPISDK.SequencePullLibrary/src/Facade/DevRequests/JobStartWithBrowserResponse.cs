using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// This class is used to wrap WebServiceResStartJob.
    /// This class encapsulates the actual data sent to the Device when the SDK
    /// answers a job start request.
    /// Application can access the wrapped ResStartJob
    /// via the BaseObject property.
    /// </summary>
    public class JobStartWithBrowserResponse : PullDevResponse
    {
        /// <summary>
        /// Embedded object for storing ResStartJob class instance.
        /// </summary>
        private ResStartJob m_BaseObject;

        /// <summary>
        /// This is the JobStartWithBrowserResponse constructor
        /// The application creates its JobStartWithBrowserResponse by using this constructor.
        /// </summary>
        public JobStartWithBrowserResponse()
        {
            // The message name identifies this answer as the browser-interface job start; the
            // plain job-start answer is a separate type, JobStartResponse.
            m_MessageName = "DevResExtStartJob";
        }

        /// <summary>
        /// This method will map a JobStartWithBrowserResponse to a ResStartJob instance.
        /// </summary>
        /// <returns>An instance of the ResStartJob mapped from this JobStartWithBrowserResponse.</returns>
        public ResStartJob ToResStartJob()
        {
            ResStartJob resStartJob = new ResStartJob();
            // Only the result is copied, so BaseObject is not consulted here and a later change to
            // this response is not reflected in the returned instance.
            resStartJob.Result = ToResult();
            return resStartJob;
        }

        /// <summary>
        /// This method will map a Browser IF ResStartJob object to a JobStartWithBrowserResponse
        /// </summary>
        /// <param name="source">A Browser ResStartJob object to be converted to an JobStartWithBrowserResponse.</param>
        public void Parse(ResStartJob source)
        {
            // A null source is rejected outright instead of leaving this response unchanged.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // A missing result is not an error: the response keeps the values it already had,
            // including any set by the application.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        /// <summary>
        /// This value is used by the data packer to access the WebServiceResStartJob.
        /// </summary>
        public ResStartJob BaseObject
        {
            // This is never filled by Parse or ToResStartJob, so it stays null until something
            // assigns it.
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
