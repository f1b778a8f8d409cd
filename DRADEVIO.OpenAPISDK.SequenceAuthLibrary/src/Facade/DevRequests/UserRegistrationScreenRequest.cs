/*
 * Wraps a request for a user-registration screen. The constructor copies a ReqGetScreen into
 * fields through Parse: node, MAC address, event information converted by PanelConvert, and a
 * numeric language code. ToReqGetScreen builds a new ReqGetScreen from the same fields using the
 * reverse conversions. Parse only overwrites the fields whose sections are present.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserRegistrationScreenRequest : AuthDevRequest
    {
        #region Private

        //
        // Member variables
        //
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.ScreenEventInfo m_EventSource;
        /// <summary>
        /// Stored as an enum and exchanged as a decimal integer string, so a language with value 1
        /// travels as "1".
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PanelLanguage m_Language;

        #endregion Private

        #region Contructors/Destructors

        /// <summary>
        /// Parsing in the constructor means a null request throws ArgumentNullException right away.
        /// </summary>
        public UserRegistrationScreenRequest(ReqGetScreen request)
        {
            m_MessageName = "DevReqExtGetScreen";
            Parse(request);
        }

        #endregion Constructors/Destructors

        #region Methods

        /// <summary>
        /// Creates ReqGetScreen instance from the current object.
        /// </summary>
        /// <returns>ReqGetScreen instance</returns>
        public ReqGetScreen ToReqGetScreen()
        {
            // DeviceInformation and ApplicationRegistration are always created, even when their
            // source fields are null.
            ReqGetScreen request = new ReqGetScreen();
            request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.DeviceInformation();
            request.DeviceInformation.DeviceID = m_MacAddress;
            request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ApplicationRegistration();
            request.ApplicationRegistration.Node = m_MfpNode;
            // PanelConvert turns the facade event object into the interface EventInfo, which is
            // the reverse of the conversion done in Parse.
            request.EventInfo = PanelConvert.ToEventInfo(m_EventSource);
            request.Langcode = ((int)m_Language).ToString();

            return request;
        }

        /// <summary>
        /// Each section is optional, and absent sections leave the earlier values unchanged.
        /// </summary>
        public virtual void Parse(ReqGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.EventInfo != null)
            {
                // Converted into the SequencePanelLibrary ScreenEventInfo form that the
                // EventSource property exposes.
                m_EventSource = PanelConvert.ToScreenEventInfo(source.EventInfo);
            }

            if (source.Langcode != null)
            {
                // int.Parse throws FormatException on a non-numeric code. Any integer is cast
                // without a range check.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
            }
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Stays null when the request had no EventInfo.
        /// </summary>
        public ScreenEventInfo EventSource
        {
            get { return m_EventSource; }
        }

        public PanelLanguage Language
        {
            get { return m_Language; }
        }
        #endregion Properties
    }
}
