/*
 * Converts the user-configuration device response to and from ResGetUserConfiguration. The
 * default-application and my-panel settings are each converted by their own objects.
 * ToResGetUserConfiguration always writes the result and adds these two parts only when the result
 * is a success. Parse restores the result and then fills the two existing setting objects from
 * whichever elements are present.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class StartupResponse : AuthDevResponse
    {
        private MyPanelInfo m_MyPanel;
        private DefaultApplicationInfo m_DefaultApplication;

        public StartupResponse()
        {
            m_MessageName = @"DevResExtGetUserConfiguration";
            // Both parts start as fresh objects so that Parse always has an instance to fill.
            m_DefaultApplication = new DefaultApplicationInfo();
            m_MyPanel = new MyPanelInfo();
        }

        public ResGetUserConfiguration ToResGetUserConfiguration()
        {
            ResGetUserConfiguration ret = new ResGetUserConfiguration();
            ret.Result = this.ToResult();
            // On failure the response carries only the result, whatever the two settings hold.
            if (this.Result)
            {
                // A part set to null through its property is left out instead of being converted.
                if (null != m_DefaultApplication)
                {
                    ret.DefaultApplicationInfo = m_DefaultApplication.ToDefaultApplication();
                }

                if (null != m_MyPanel)
                {
                    ret.MyPanelInfo = m_MyPanel.ToMyPanelInfo();
                }
            }
            return ret;
        }

        public virtual void Parse(ResGetUserConfiguration source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            if (null != source.Result)
            {
                base.Parse(source.Result);
            }

            if (null != source.DefaultApplicationInfo)
            {
                // Parsing fills the existing object, so references obtained earlier from
                // DefaultApplication and MyPanel see the change.
                m_DefaultApplication.Parse(source.DefaultApplicationInfo);
            }

            if (null != source.MyPanelInfo)
            {
                m_MyPanel.Parse(source.MyPanelInfo);
            }
        }

        public MyPanelInfo MyPanel
        {
            get
            {
                return m_MyPanel;
            }
            set
            {
                m_MyPanel = value;
            }
        }
        public DefaultApplicationInfo DefaultApplication
        {
            get
            {
                return m_DefaultApplication;
            }
            set
            {
                m_DefaultApplication = value;
            }
        }
    }
}
