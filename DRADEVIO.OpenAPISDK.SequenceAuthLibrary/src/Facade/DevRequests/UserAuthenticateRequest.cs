/*
 * Carries a user authentication request received from a device and converts it to and from the
 * ReqAuthenticate protocol message. The constructor parses the incoming message at once, so every
 * property reflects it; the device ID and node go into fields inherited from AuthDevRequest. Panel
 * screen values pass through PanelConvert in both directions, and the language and card type
 * travel as the text of their enum numbers. The authentication data stream is passed along by
 * reference. IsPublicUser and IsBoxAdminUser compare the user name against fixed names.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// ユーザ認証機能搭載機器からのユーザ認証依頼を保持するクラスです。
    /// </summary>
    public class UserAuthenticateRequest : AuthDevRequest
    {
        // ユーザ認証要求のパネル再現情報
        private PanelScreenValue m_AuthenticationScreen;
        // カスタム認証要求のパネル再現情報
        private PanelScreenValue m_CustomAuthenticationScreen;
        // ユーザ認証要求の言語
        private PanelLanguage m_Language;

        // ユーザ認証要求のデバイス情報
        private AuthenticationDeviceInfo m_AuthenticationDevice;

        // ユーザ認証要求のタッチカード情報
        private AuthenticationDeviceCardType m_CardType;

        // 認証局バイナリ
        private System.IO.Stream m_AuthenticationData;

        /// <summary>
        /// User name taken from the message; IsPublicUser and IsBoxAdminUser read it, and
        /// ToReqAuthenticate writes it back.
        /// </summary>
        private String m_UserName;

        /// <summary>
        /// SOAP Body要素の内容を指定して初期化します。
        /// </summary>
        /// <param name="request">SOAP Body要素の内容</param>
        public UserAuthenticateRequest(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate request)
        {
            m_MessageName = "DevReqExtAuthenticate";
            // Parse throws ArgumentNullException for a null request, so construction fails instead
            // of producing an empty object.
            this.Parse(request);
        }

        /// <summary>
        /// このObjectの値をReqAuthenticate型のオブジェクトを返します。
        /// </summary>
        /// <returns>ReqAuthenticate型のオブジェクト</returns>
        public virtual ReqAuthenticate ToReqAuthenticate()
        {
            ReqAuthenticate request = new ReqAuthenticate();

            request.DeviceInformation = new DeviceInformation();
            request.DeviceInformation.DeviceID = m_MacAddress;

            request.ApplicationRegistration = new ApplicationRegistration();
            request.ApplicationRegistration.Node = m_MfpNode;

            request.User = new User();
            request.User.Name = m_UserName;

            // The values cross over: the authentication screen goes to CustomAuthValue and the
            // custom screen goes to CustomValue, the same pairing Parse uses.
            request.CustomAuthValue = PanelConvert.ToCustomValue(m_AuthenticationScreen);
            request.CustomValue = PanelConvert.ToCustomValue(m_CustomAuthenticationScreen);
            // Language goes out as its number, so a value of 1 becomes "1"; a language that was
            // never parsed is sent as "0".
            request.Langcode = ((int)m_Language).ToString();
            // Parse always assigns a device info object, so for a request built by the constructor
            // this block always runs; the card type is then sent even when the message had none,
            // as "0".
            if (m_AuthenticationDevice != null)
            {
                request.AuthenticationDevice = new IF.ReqAuthenticateNS.AuthenticationDevice();
                request.AuthenticationDevice.FwVersion = m_AuthenticationDevice.FirmwareVersion;
                request.AuthenticationDevice.Manufacturer = m_AuthenticationDevice.Manufacturer;
                request.AuthenticationDevice.Product = m_AuthenticationDevice.Product;
                request.AuthenticationDevice.SerialNum = m_AuthenticationDevice.SerialNo;
                request.AuthenticationDevice.CardType = ((int)m_CardType).ToString();
            }
            // The same Stream object is handed over, not a copy, so reading it through the message
            // also moves the position seen through AuthenticationData.
            request.FileStream = m_AuthenticationData;

            return request;
        }

        /// <summary>
        /// this のプロパティを ReqAuthenticate型 source の値を代入し、解析します。
        /// </summary>
        /// <param name="source">解析対象</param>
        public virtual void Parse(ReqAuthenticate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Each missing section leaves the matching field unchanged, which for a freshly
            // constructed object means null.
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.User != null)
            {
                m_UserName = source.User.Name;
            }

            // Screens default to an empty PanelScreenValue, so the screen properties never return
            // null when the message has no custom values.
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
                // Langcode must be a decimal integer; the cast also accepts numbers outside the
                // defined PanelLanguage members.
                m_Language = (PanelLanguage)(Int32.Parse(source.Langcode));
            }
            // Replaced by a filled-in instance below when the message has a device section;
            // otherwise this empty default stays.
            m_AuthenticationDevice = new AuthenticationDeviceInfo();
            if (source.AuthenticationDevice != null)
            {
                m_AuthenticationDevice = new AuthenticationDeviceInfo(source.AuthenticationDevice.Product, source.AuthenticationDevice.Manufacturer, source.AuthenticationDevice.SerialNum, source.AuthenticationDevice.FwVersion);
                // The card type is read only inside the device section; without that section it
                // keeps its previous value.
                if (source.AuthenticationDevice.CardType != null)
                {
                    m_CardType = (AuthenticationDeviceCardType)(Int32.Parse(source.AuthenticationDevice.CardType));
                }
            }

            m_AuthenticationData = source.FileStream;
        }

        /// <summary>
        /// ユーザ認証要求のパネル再現情報を取得します。
        /// </summary>
        public PanelScreenValue AuthenticationScreen
        {
            get { return m_AuthenticationScreen; }
        }
        /// <summary>
        /// カスタム認証要求のパネル再現情報を取得します。
        /// </summary>
        public PanelScreenValue CustomAuthenticationScreen
        {
            get { return m_CustomAuthenticationScreen; }
        }
        /// <summary>
        /// ユーザ認証要求のデバイス情報を取得します。
        /// </summary>
        public AuthenticationDeviceInfo AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
        }
        /// <summary>
        /// カードの種類を取得します。
        /// </summary>
        public AuthenticationDeviceCardType CardType
        {
            get { return m_CardType; }
        }
        /// <summary>
        /// 認証データを取得します。
        /// </summary>
        public System.IO.Stream AuthenticationData
        {
            get { return m_AuthenticationData; }
        }
        /// <summary>
        /// ユーザ認証要求の言語を取得します。
        /// </summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
        }
        /// <summary>
        /// Public認証かを取得します。
        /// </summary>
        /// <returns>Public認証ならtrue。それ以外はfalse</returns>
        public bool IsPublicUser
        {
            get
            {
                // Exact, case-sensitive match, so "public" or a null name gives false.
                if (m_UserName == "Public")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// BoxAdmin認証かを取得します。
        /// </summary>
        /// <returns>BoxAdmin認証ならtrue。それ以外はfalse</returns>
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
