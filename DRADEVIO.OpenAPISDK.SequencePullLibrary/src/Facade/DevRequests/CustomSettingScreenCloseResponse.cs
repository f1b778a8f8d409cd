using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Class of a message returning the result of receiving the custom setting screen close notification from the application.
    /// </summary>
    public class CustomSettingScreenCloseResponse : PullDevResponse
    {
        /// <summary>
        /// ResNotifyCustomData as a base of this class.
        /// </summary>
        private ResNotifyCustomData m_BaseObject;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CustomSettingScreenCloseResponse()
        {
            m_MessageName = "DevResExtNotifyCustomData";
        }

        /// <summary>
        /// Generate the ResNotifyCustomData object from this object.
        /// </summary>
        /// <returns>Generated ResNotifyCustomData object</returns>
        public ResNotifyCustomData ToResNotifyCustomData()
        {
            ResNotifyCustomData response = new ResNotifyCustomData();

            // Built from the inherited result fields, not from BaseObject, so a value assigned
            // through the setter is not reflected here.
            response.Result = this.ToResult();

            return response;
        }

        /// <summary>
        /// Initializing this class with specific object.
        /// </summary>
        /// <param name="source">The specific object of ResNotifyCustomData type as initialized origin.</param>
        public void Parse(ResNotifyCustomData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The source is stored even when Result is absent, so BaseObject is set whenever Parse
            // returns.
            m_BaseObject = source;

            // Without a Result, the inherited result fields keep their previous values rather than
            // being cleared.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        /// <summary>
        /// Property. ResNotifyCustomData object as a base for this class.
        /// </summary>
        public ResNotifyCustomData BaseObject
        {
            get { return m_BaseObject; }
            // Assigning here does not re-parse, so BaseObject and the inherited fields can
            // disagree until Parse is called.
            set { m_BaseObject = value; }
        }
    }
}
