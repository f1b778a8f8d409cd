/*
 * Represents the device's request for a panel screen, read from and written back to the
 * ReqGetScreen interface object. The constructor sets the message name and parses the given
 * request at once, so the screen ID, node and language are filled as soon as the object exists.
 * ToReqGetScreen rebuilds the interface object from those fields and from the inherited device
 * field.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// This is the request to get the panel dialog.
    /// </summary>
    public class PanelDialogRequest : AuthDevRequest
    {
        #region variable
        private string m_PanelDialogID;
        private PanelLanguage m_Language;
        #endregion

        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="request">ReqGetScreen class.</param>
        public PanelDialogRequest(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen request)
        {
            m_MessageName = "DevReqExtGetScreen";

            // A null request makes the constructor throw ArgumentNullException through Parse.
            this.Parse(request);
        }

        #endregion

        #region method
        /// <summary>
        /// Change to the ReqGetScreen class.
        /// </summary>
        /// <returns>ReqGetScreen class.</returns>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqGetScreen()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen xml = new ReqGetScreen();

            xml.DeviceInformation = new DeviceInformation();
            // DeviceID comes from the inherited m_MacAddress, which Parse does not read from the
            // source.
            xml.DeviceInformation.DeviceID = m_MacAddress;

            xml.ApplicationRegistration = new ApplicationRegistration();
            xml.ApplicationRegistration.Node = m_MfpNode;

            xml.EventInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS.EventInfo();

            xml.EventInfo.Type = "3";
            xml.EventInfo.Screen = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS.Screen();
            xml.EventInfo.Screen.ID = m_PanelDialogID;

            // The enum's integer value is written as decimal text; for example, a Language whose
            // value is 2 becomes "2", the same form Parse reads back.
            xml.Langcode = ((int)m_Language).ToString(); ;

            return xml;
        }

        /// <summary>
        /// Parse the ReqGetScreen class.
        /// </summary>
        /// <param name="source">ReqGetScreen class.</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Elements missing from the source leave the matching field unchanged, so on the first
            // parse they stay null or the enum's zero value.
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.EventInfo != null && source.EventInfo.Screen != null)
            {
                m_PanelDialogID = source.EventInfo.Screen.ID;
            }

            if (source.Langcode != null)
            {
                // int.Parse throws FormatException for non-numeric text and OverflowException
                // beyond the int range. The cast does not check that the number is a defined
                // PanelLanguage member, so an unknown code is stored as it is.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
            }

        }
        #endregion
        #region property

        /// <summary>
        /// Panel dialog id
        /// </summary>
        public string PanelDialogID
        {
            get { return m_PanelDialogID; }
        }

        /// <summary>
        /// Language Code
        /// </summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
        }

        #endregion
    }
}
