using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Class of a message notifying the application that a custom setting screen was closed.
    /// Inherited from PullDevRequest class.
    /// </summary>
    public class CustomSettingScreenCloseRequest : PullDevRequest
    {
        /// <summary>
        /// User ID
        /// </summary>
        private string m_UserID;

        /// <summary>
        /// User Name
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// Values of the custom setting screen.
        /// </summary>
        private PanelScreenValue m_CustomSetting;

        /// <summary>
        /// ReqNotifyCustomData object as a base for this class.
        /// </summary>
        private ReqNotifyCustomData m_BaseObject;

        /// <summary>
        /// Constructor.
        /// Initializing this class by the specific object.
        /// </summary>
        /// <param name="request">ReqNotifyCustomData object as a generating origin of this class.</param>
        public CustomSettingScreenCloseRequest(ReqNotifyCustomData request)
        {
            // Setting the message name.
            m_MessageName = "DevReqExtNotifyCustomData";

            // Initializing with the specific object
            Parse(request);
        }

        /// <summary>
        /// Generates the ReqNotifyCustomData object from this object.
        /// </summary>
        /// <returns>Generated ReqNotifyCustomData object</returns>
        public ReqNotifyCustomData ToReqNotifyCustomData()
        {
            // Builds a new wire object from the current fields and leaves BaseObject untouched, so
            // later edits to one are not seen in the other.
            ReqNotifyCustomData request = new ReqNotifyCustomData();

            request.DeviceInformation = new DeviceInformation();
            request.DeviceInformation.DeviceID = this.m_MacAddress;

            request.ApplicationRegistration = new ApplicationRegistration();
            request.ApplicationRegistration.Node = this.m_MfpNode;

            request.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
            request.Session.ID = this.m_SessionID;

            request.User = new User();
            request.User.ID = this.m_UserID;
            request.User.Name = this.m_UserName;

            // Parse always assigns m_CustomSetting, so after construction this is never null; a
            // notification without a custom value is sent back as the conversion of an empty
            // PanelScreenValue.
            request.CustomValue = PanelConvert.ToCustomValue(this.m_CustomSetting);

            return request;
        }

        /// <summary>
        /// Initializes this object by specific object.
        /// </summary>
        /// <param name="source">The specific object of ReqNotifyCustomData type as generating origin.</param>
        public void Parse(ReqNotifyCustomData source)
        {
            // Throws before any field is assigned, so a failed Parse leaves the object's state
            // unchanged.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Keeps the whole original message, including any parts not copied into fields.
            m_BaseObject = source;

            // Each section is optional. A missing section leaves the inherited field as it was, so
            // a repeated Parse keeps the earlier value for that section.
            if (source.ApplicationRegistration != null)
            {
                this.m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }

            // ID and Name are taken together. Without a User section, both stay null on the first
            // parse.
            if (source.User != null)
            {
                this.m_UserID = source.User.ID;
                this.m_UserName = source.User.Name;
            }

            // Unlike the other sections, the custom setting is always replaced, so a repeated
            // Parse never keeps stale screen values.
            if (source.CustomValue != null)
            {
                this.m_CustomSetting = PanelConvert.ToPanelScreenValue(source.CustomValue);
            }
            else
            {
                // Falls back to an empty value so CustomSetting never returns null to callers.
                this.m_CustomSetting = new PanelScreenValue();
            }
        }

        /// <summary>
        /// Property. User ID
        /// </summary>
        public string UserID
        {
            get { return m_UserID; }
        }

        public string UserName
        {
            get { return m_UserName; }
        }

        /// <summary>
        /// Property. Values of the custom setting screen.
        /// </summary>
        public PanelScreenValue CustomSetting
        {
            get { return m_CustomSetting; }
        }

        /// <summary>
        /// Property. ReqNotifyCustomData object as a base for this class.
        /// </summary>
        public ReqNotifyCustomData BaseObject
        {
            get { return m_BaseObject; }
        }

    }
}
