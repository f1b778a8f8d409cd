/*
 * Models a screen-change request made of application registration, a target screen, a URL string
 * and optional message info. It derives from DataModelsBase and reuses that class's XML
 * conversion, hiding the base methods behind typed versions.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 画面遷移要求
    /// </summary>
    public class ReqChangeScreen : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;
        private Screen m_Screen;
        private string m_URL;
        private OptionalMessageInfo m_OptionalMessageInfo;

        public new string XmlSerialize()
        {
            // This method hides the base one rather than overriding it, so a call through a
            // DataModelsBase reference never reaches it.
            return base.XmlSerialize();
        }

        public new ReqChangeScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes through as null.
            return (ReqChangeScreen)base.XmlDeserialize(s);
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        public string URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }

        public OptionalMessageInfo OptionalMessageInfo
        {
            get { return m_OptionalMessageInfo; }
            set { m_OptionalMessageInfo = value; }
        }
    }
}
