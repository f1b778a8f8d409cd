/*
 * Carries the authentication device description (product, manufacturer, serial number, firmware
 * version and card type) between the ReqAuthenticate wire type and the request classes. Parse
 * copies the wire strings in and turns the card type text into AuthenticationDeviceCardType.
 * ToAuthenticationDevice writes the values back, with the card type as integer text. The setters
 * let a caller change any field between the two calls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class AuthenticationDeviceInfo
    {
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNo;
        private string m_FirmwareVersion;
        private AuthenticationDeviceCardType m_CardType;

        /// <summary>
        /// Starts with empty strings and TypeA, so a device that was never parsed still converts
        /// into a complete AuthenticationDevice.
        /// </summary>
        public AuthenticationDeviceInfo()
        {
            m_Product = string.Empty;
            m_Manufacturer = string.Empty;
            m_SerialNo = string.Empty;
            m_FirmwareVersion = string.Empty;
            m_CardType = AuthenticationDeviceCardType.TypeA;
        }

        public AuthenticationDevice ToAuthenticationDevice()
        {
            AuthenticationDevice AuthenticationDeviceTmp = new AuthenticationDevice();

            AuthenticationDeviceTmp.Product = m_Product;
            AuthenticationDeviceTmp.Manufacturer = m_Manufacturer;
            AuthenticationDeviceTmp.SerialNum = m_SerialNo;
            AuthenticationDeviceTmp.FwVersion = m_FirmwareVersion;
            // The card type travels as integer text, the inverse of the parsing done in Parse.
            AuthenticationDeviceTmp.CardType = ((int)m_CardType).ToString();

            return AuthenticationDeviceTmp;
        }

        public void Parse(AuthenticationDevice source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // Strings are copied as they come, so a null in the source replaces the empty-string
            // default with null.
            if (source != null)
            {
                m_Product = source.Product;
                m_Manufacturer = source.Manufacturer;
                m_SerialNo = source.SerialNum;
                m_FirmwareVersion = source.FwVersion;

                // Defined integer text is cast to the enum, and any other text becomes TypeA; for
                // example "abc" gives TypeA. A null CardType keeps the current value, which is
                // TypeA on a new object.
                if (source.CardType != null)
                {
                    int valueTemp;

                    if (int.TryParse(source.CardType, out valueTemp))
                    {
                        if (!Enum.IsDefined(typeof(AuthenticationDeviceCardType), valueTemp))
                        {
                            m_CardType = AuthenticationDeviceCardType.TypeA;
                        }
                        else
                        {
                            m_CardType = (AuthenticationDeviceCardType)valueTemp;
                        }
                    }
                    else
                    {
                        m_CardType = AuthenticationDeviceCardType.TypeA;
                    }
                }

            }
        }

        public string Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        public string Manufacturer
        {
            get { return m_Manufacturer; }
            set { m_Manufacturer = value; }
        }

        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }

        public string FirmwareVersion
        {
            get { return m_FirmwareVersion; }
            set { m_FirmwareVersion = value; }
        }

        public AuthenticationDeviceCardType CardType
        {
            get { return m_CardType; }
            set { m_CardType = value; }
        }
    }
}
