/*
 * Abstract base for requests that ask for panel screen data. It reads screen ID, screen type and
 * language from a ReqGetData and writes them back with ToReqGetData. Enum values travel as decimal
 * integer strings in both directions. The node comes from the inherited field, and the device ID
 * is written from the inherited MAC address.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public abstract class PanelScreenDataRequest : AuthDevRequest
    {
        #region Private

        //
        // Member variables
        //
        private String m_ScreenID;
        /// <summary>
        /// Set from the numeric Type string of the request, with no check that the number is a
        /// defined PanelScreenType member.
        /// </summary>
        private PanelScreenType m_ScreenType;
        /// <summary>
        /// Keeps its default enum value when the request has no Langcode.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PanelLanguage m_Language;

        #endregion Private

        #region Contructors/Destructors

        /// <summary>
        /// Sets the message name and then parses; derived classes call this through base(request).
        /// </summary>
        public PanelScreenDataRequest(ReqGetData request)
        {
            m_MessageName = "DevReqExtGetData";
            Parse(request);
        }

        #endregion Constructors/Destructors

        #region Methods

        /// <summary>
        /// Enums are written as their integer values, so a screen type stored as 3 is sent as "3".
        /// </summary>
        public virtual ReqGetData ToReqGetData()
        {
            ReqGetData request = new ReqGetData();
            request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.DeviceInformation();
            request.DeviceInformation.DeviceID = m_MacAddress;
            request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ApplicationRegistration();
            request.ApplicationRegistration.Node = m_MfpNode;
            request.Screen = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.Screen();
            request.Screen.ID = m_ScreenID;
            request.Screen.Type = ((int)m_ScreenType).ToString();
            request.Langcode = ((int)m_Language).ToString();

            return request;
        }

        /// <summary>
        /// This Parse reads ApplicationRegistration, Screen and Langcode but never
        /// DeviceInformation, so m_MacAddress is not set from the request here.
        /// </summary>
        public virtual void Parse(ReqGetData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.Screen != null)
            {
                m_ScreenID = source.Screen.ID;
                // int.Parse throws ArgumentNullException when Type is null and FormatException
                // when it is not numeric. Any integer is accepted and cast without a range check.
                m_ScreenType = (PanelScreenType)int.Parse(source.Screen.Type);
            }

            if (source.Langcode != null)
            {
                // The same parsing rules apply to Langcode. An absent Langcode keeps the earlier
                // language.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
            }
        }

        #endregion Methods

        #region Properties

        public String ScreenID
        {
            get { return m_ScreenID; }
        }

        public PanelScreenType ScreenType
        {
            get { return m_ScreenType; }
        }

        public PanelLanguage Language
        {
            get { return m_Language; }
        }

        #endregion Properties
    }
}
