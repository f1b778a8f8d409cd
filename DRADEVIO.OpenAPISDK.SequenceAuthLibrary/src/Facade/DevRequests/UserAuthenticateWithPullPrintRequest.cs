/*
 * Holds an authentication request and converts it to and from ReqAuthenticate. The request covers
 * the device ID and node held in inherited fields, the user name, the panel language and a list of
 * integer parameters. The constructor parses the given request at once, so a new instance already
 * reflects it and a null request throws there. The user name is exposed only through exact
 * comparisons with two fixed account names.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserAuthenticateWithPullPrintRequest : AuthDevRequest
    {
        private PanelLanguage m_Language;
        private int[] m_AuthenticationParameters;
        private string m_UserName;

        public UserAuthenticateWithPullPrintRequest(ReqAuthenticate request)
        {
            m_MessageName = @"DevReqExtAuthenticate";
            // A null request throws ArgumentNullException from Parse.
            this.Parse(request);
        }

        public virtual ReqAuthenticate ToReqAuthenticate()
        {
            ReqAuthenticate ret = new ReqAuthenticate();

            ret.DeviceInformation = new IF.ReqAuthenticateNS.DeviceInformation();
            // The device ID goes out from the inherited MAC address field, the same field Parse
            // fills from DeviceInformation.
            ret.DeviceInformation.DeviceID = m_MacAddress;

            ret.ApplicationRegistration = new ApplicationRegistration();
            ret.ApplicationRegistration.Node = m_MfpNode;

            ret.User = new IF.ReqAuthenticateNS.User();
            ret.User.Name = m_UserName;

            // The language enum travels as its integer value in text.
            ret.Langcode = ((int)m_Language).ToString();

            if (null != m_AuthenticationParameters)
            {
                ret.AnyParameterList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList();
                foreach (int param in m_AuthenticationParameters)
                {
                    ret.AnyParameterList.Add(param.ToString());
                }
            }

            return ret;
        }

        public virtual void Parse(ReqAuthenticate source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            if (null != source.ApplicationRegistration)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (null != source.DeviceInformation)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (null != source.User)
            {
                m_UserName = source.User.Name;
            }

            if (null != source.Langcode)
            {
                // Without a Langcode the language keeps its previous value, which after
                // construction is the enum's zero value.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
            }

            // Resetting to an empty array makes a missing list read as no parameters rather than
            // null. ToReqAuthenticate then writes an empty parameter list instead of leaving it
            // out.
            m_AuthenticationParameters = new int[0];

            if (null != source.AnyParameterList && null != source.AnyParameterList.AnyParameter)
            {
                m_AuthenticationParameters = new int[source.AnyParameterList.AnyParameter.Length];
                for (int index = 0; index < source.AnyParameterList.AnyParameter.Length; index++)
                {
                    // A non-numeric entry throws FormatException, failing the parse with the new
                    // array only partly filled.
                    m_AuthenticationParameters[index] = int.Parse(source.AnyParameterList.AnyParameter[index]);
                }
            }
        }

        public PanelLanguage Language { get { return m_Language; } }

        public int[] AuthenticationParameters { get { return m_AuthenticationParameters; } }

        public bool IsPublicUser
        {
            get
            {
                // The string comparison is ordinal and case-sensitive, so "public" or a null name
                // gives false.
                if (m_UserName == "Public")
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsBoxAdminUser
        {
            get
            {
                if (m_UserName == "BoxAdmin")
                {
                    return true;
                }
                return false;
            }
        }
    }
}
