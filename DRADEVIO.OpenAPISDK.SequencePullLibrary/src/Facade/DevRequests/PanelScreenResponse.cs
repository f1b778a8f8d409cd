/*
 * Holds the application's answer to a get-screen request and converts it in both directions
 * through PanelConvert. ToResGetScreen builds the outgoing ResGetScreen from PanelScreen and
 * Validate. Parse fills those two from a received ResGetScreen and keeps the raw object as
 * BaseObject. The constructor installs a MessageScreen placeholder, so ToResGetScreen has a screen
 * to convert before the application sets one.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// パネル画面応答です。
    /// </summary>
    public class PanelScreenResponse : PullDevResponse
    {
        private PanelScreen m_PanelScreen;
        private bool m_Validate;
        private ResGetScreen m_BaseObject;

        public PanelScreenResponse()
        {
            m_MessageName = "DevResExtGetScreen";
            m_PanelScreen = new MessageScreen();
            (m_PanelScreen as MessageScreen).Message = "The value is not set to PanelScreen property. Set the value in your application.";
            m_Validate = false;
        }

        public ResGetScreen ToResGetScreen()
        {
            ResGetScreen response = new ResGetScreen();
            // The screen is added only when the base Result flag is true. A failed result sends
            // just the result element.
            response.Result = ToResult();
            if (this.Result)
            {
                response.Screen = PanelConvert.ToScreen(m_PanelScreen);
                // PreCheck is sent only for custom-setting screens, so Validate has no effect for
                // any other screen type.
                if (m_PanelScreen.Type == PanelScreenType.CustomSetting)
                {
                    response.PreCheck = new PreCheck();
                    response.PreCheck.Enable = OAPConvert.OFFON(m_Validate);
                }
            }
            return response;
        }

        public virtual void Parse(ResGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                // When no Result element exists, the result state stays as constructed.
                base.Parse(source.Result);
            }
            if (source.Screen != null)
            {
                // ToPanelScreen returns null for types other than Directory and PrintObject, so
                // PanelScreen can become null here.
                m_PanelScreen = PanelConvert.ToPanelScreen(source.Screen);
            }
            if (source.PreCheck != null)
            {
                m_Validate = OAPConvert.OFFON(source.PreCheck.Enable);
            }
        }

        public PanelScreen PanelScreen
        {
            get { return m_PanelScreen; }
            set { m_PanelScreen = value; }
        }

        public bool Validate
        {
            get { return m_Validate; }
            set { m_Validate = value; }
        }

        public ResGetScreen BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
