/*
 * Wraps a user configuration request from a device, holding the user and track IDs and names plus
 * the inherited node and MAC address fields. The constructor records the message name and fills
 * the state through Parse. ToReqGetUserConfiguration rebuilds a ReqGetUserConfiguration from that
 * state, so a parsed request can be written back out with the same values. Sections missing from
 * the source leave the matching fields unchanged.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class StartupRequest : AuthDevRequest
    {
        /// <summary>
        /// Identification information of the user.
        /// </summary>
        private string m_UserID;

        /// <summary>
        /// The user's name
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// Track identifier and name are read from, and written back to, the Track section of the
        /// request.
        /// </summary>
        private string m_TrackID;

        private string m_TrackName;

        /// <summary>
        /// Constructor
        /// </summary>
        public StartupRequest(ReqGetUserConfiguration request)
        {
            m_MessageName = "DevReqExtGetUserConfiguration";

            // A null request throws ArgumentNullException from Parse. Because Parse is virtual, a
            // subclass override runs before the subclass constructor body.
            Parse(request);
        }

        /// <summary>
        /// Reverse conversion to ReqGetUserConfiguration.
        /// </summary>
        /// <returns>ReqGetUserConfiguration</returns>
        public ReqGetUserConfiguration ToReqGetUserConfiguration()
        {
            // All four sections are always created, even when the stored values are null, so the
            // result never has a null DeviceInformation, ApplicationRegistration, User or Track.
            ReqGetUserConfiguration request = new ReqGetUserConfiguration();

            request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.DeviceInformation();
            request.DeviceInformation.DeviceID = this.m_MacAddress;

            request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.ApplicationRegistration();
            request.ApplicationRegistration.Node = this.m_MfpNode;

            request.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.User();
            request.User.ID = this.m_UserID;
            request.User.Name = this.m_UserName;

            request.Track = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.Track();
            request.Track.ID = this.m_TrackID;
            request.Track.Name = this.m_TrackName;

            return request;
        }

        public virtual void Parse(ReqGetUserConfiguration source)
        {
            if (source == null)
            {
				throw new System.ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            // ID and Name are taken together from one section. If User is null, both keep their
            // earlier values, and the Track section below follows the same rule.
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            if (source.Track != null)
            {
                m_TrackID = source.Track.ID;
                m_TrackName = source.Track.Name;
            }
        }

        public string UserID
        {
            get
            {
                return m_UserID;
            }
        }

        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }

        public string TrackID
        {
            get
            {
                return m_TrackID;
            }
        }

        public string TrackName
        {
            get
            {
                return m_TrackName;
            }
        }
    }
}
