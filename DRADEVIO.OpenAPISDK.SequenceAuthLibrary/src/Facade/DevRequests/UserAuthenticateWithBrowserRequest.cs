/*
 * Holds an authentication request from the device and converts it to and from ReqAuthenticate. It
 * carries device and node identifiers, two panel screen values, a language, optional
 * authentication device details with a card type, and a data stream. The constructor sets the
 * message name and runs Parse. ToReqAuthenticate builds a new message from the fields. Enum values
 * travel as their integer value in decimal text, and the panel screens pass through PanelConvert
 * in both directions.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PanelInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// Classify the request from device like strucure
    /// </summary>
    public class UserAuthenticateWithBrowserRequest : AuthDevRequest
    {
        #region Member Fields
        private PanelScreenValue m_AuthenticationScreen;

        private PanelScreenValue m_CustomAuthenticationScreen;

        private PanelLanguage m_Language;

        private AuthenticationDeviceInfo m_AuthenticationDevice;

        private AuthenticationDeviceCardType m_CardType;

        /// <summary>
        /// Holds the same stream reference that Parse received. This class never reads, rewinds or
        /// disposes it.
        /// </summary>
        private Stream m_AuthenticationData;
        #endregion

        #region Construct and destruct
        /// <summary>
        /// The Constructor
        /// </summary>
        /// <param name="request">Input the instance request of class ReqAuthenticate.</param>
        public UserAuthenticateWithBrowserRequest(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate request)
        {
            m_MessageName = "DevReqExtAuthenticate";
            Parse(request);
        }
        #endregion

        #region OpenAPISDK - Facade component - Internal method

        /// <summary>
        /// Create a instance of class ReqAuthenticate with given property of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        /// <returns>Create a new instance of class ReqAuthenticate</returns>
        public virtual DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqAuthenticate()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate reqAuth = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            reqAuth.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.DeviceInformation();
            reqAuth.DeviceInformation.DeviceID = m_MacAddress;
            reqAuth.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ApplicationRegistration();
            reqAuth.ApplicationRegistration.Node = m_MfpNode;
            // Both screen values are non-null after Parse, because Parse falls back to a new
            // PanelScreenValue when the message lacks them.
            reqAuth.CustomAuthValue = PanelConvert.ToCustomValue(m_AuthenticationScreen);
            reqAuth.CustomValue = PanelConvert.ToCustomValue(m_CustomAuthenticationScreen);
            // The enum is sent as its integer in decimal text, so a language whose value is 2
            // becomes "2".
            reqAuth.Langcode = ((int)m_Language).ToString();
            // Parse always assigns a non-null device info, so after Parse this block is written
            // whether or not the incoming message had one. The card type is written along with it.
            if (m_AuthenticationDevice != null)
            {
                reqAuth.AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.AuthenticationDevice();
                reqAuth.AuthenticationDevice.FwVersion = m_AuthenticationDevice.FirmwareVersion;
                reqAuth.AuthenticationDevice.Manufacturer = m_AuthenticationDevice.Manufacturer;
                reqAuth.AuthenticationDevice.Product = m_AuthenticationDevice.Product;
                reqAuth.AuthenticationDevice.SerialNum = m_AuthenticationDevice.SerialNo;
                reqAuth.AuthenticationDevice.CardType = ((int)m_CardType).ToString();
            }
            // The stream is handed on by reference, so the outgoing message and this object share
            // one position and one lifetime.
            reqAuth.FileStream = m_AuthenticationData;
            return reqAuth;
        }

        /// <summary>
        /// Fill the proper values of properties of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        /// <param name="source">Provide the instance of class ReqAuthenticate.</param>
        public virtual void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate source)
        {
            // Check nessesary parameters.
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
            // The default is set before the null check. A message without this value therefore
            // still leaves a new, non-null screen, not one left over from an earlier Parse.
            m_AuthenticationScreen = new PanelScreenValue();
            if (source.CustomAuthValue != null)
            {
                m_AuthenticationScreen = PanelConvert.ToPanelScreenValue(source.CustomAuthValue);
            }
            m_CustomAuthenticationScreen = new PanelScreenValue();
            if (source.CustomValue != null)
            {
                m_CustomAuthenticationScreen = PanelConvert.ToPanelScreenValue(source.CustomValue);
            }
            if (source.Langcode != null)
            {
                // Casting an int to an enum does not check the value, so an unknown code such as
                // "99" is kept as PanelLanguage 99. A non-numeric code throws FormatException.
                // Without a Langcode, the earlier language, or the enum's zero value, stays.
                m_Language = (PanelLanguage)System.Int32.Parse(source.Langcode);
            }
            m_AuthenticationDevice = new AuthenticationDeviceInfo();
            if (source.AuthenticationDevice != null)
            {
                // Arguments go in the order product, manufacturer, serial number, firmware
                // version. ToReqAuthenticate reads them back through Product, Manufacturer,
                // SerialNo and FirmwareVersion.
                m_AuthenticationDevice = new AuthenticationDeviceInfo(
                    source.AuthenticationDevice.Product,
                    source.AuthenticationDevice.Manufacturer,
                    source.AuthenticationDevice.SerialNum,
                    source.AuthenticationDevice.FwVersion);
                if (source.AuthenticationDevice.CardType != null)
                {
                     // Read only when a device block exists. Without a block, or without a
                     // CardType in it, the previous card type stays.
                     m_CardType = (AuthenticationDeviceCardType)System.Int32.Parse(source.AuthenticationDevice.CardType);
                }
            }
            // Assigned without a null check, so a message with no stream leaves this field null.
            m_AuthenticationData = source.FileStream;
        }
        #endregion

        #region OpenAPISDK - Facade component - Property
        /// <summary>
        /// Access the AuthenticationScreen of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        public PanelScreenValue AuthenticationScreen  
        {
            get { return this.m_AuthenticationScreen; }
        }

        /// <summary>
        /// Access the CustomAuthenticationScreen of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        public PanelScreenValue CustomAuthenticationScreen
        {
            get { return this.m_CustomAuthenticationScreen; }
        }

        /// <summary>
        /// Access the AuthenticationDevice of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        public AuthenticationDeviceInfo AuthenticationDevice
        {
            get { return this.m_AuthenticationDevice; }
        }

        /// <summary>
        /// Access the CardType of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        public AuthenticationDeviceCardType CardType
        {
	        get { return this.m_CardType; }
	    }

        /// <summary>
        /// Access the AuthenticationData of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        public Stream AuthenticationData
        {
            get { return this.m_AuthenticationData; }
        }

        /// <summary>
        /// Access the Language of class UserAuthenticateWithBrowserRequest.
        /// </summary>
        public PanelLanguage Language
        {
            get { return this.m_Language; }
        }
        #endregion
    }
}
