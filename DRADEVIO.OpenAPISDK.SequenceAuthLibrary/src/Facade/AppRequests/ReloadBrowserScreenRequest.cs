/*
 * Builds and reads a browser-reload screen-change request that carries one URL on top of what the
 * base request handles. ToReqChangeScreen and Parse both let the base class work first and then
 * write or read the URL, so Url must hold a value before the message is built.
 */
using System;
using IFReqChange = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using IFCommon = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    public class ReloadBrowserScreenRequest : ChangePanelScreenRequest
    {
        private Uri m_Url;
        public ReloadBrowserScreenRequest()
            : base(PanelScreenType.BrowserReload)
        {
            m_ClientProtocol.FunctionVersion.ApplicationType
                = IFCommon.ApplicationType.AuthenticationBrowser;
        }

        /// <summary>
        /// Generates reqChangeScreen
        /// </summary>
        /// <returns>reqChangeScreen</returns>
        public override IFReqChange::ReqChangeScreen ToReqChangeScreen()
        {
            IFReqChange::ReqChangeScreen retvalue = 
                base.ToReqChangeScreen();
            // OriginalString writes the URL text exactly as it was given, without normalising it,
            // and a null Url throws here.
            retvalue.URL = m_Url.OriginalString;
            return retvalue;
        }

        /// <summary>
        /// Parses the reqChangeScreen
        /// </summary>
        /// <param name="source">Source of reqChangeScreen</param>
        public override void Parse(IFReqChange::ReqChangeScreen source)
        {
            base.Parse(source);
            // The Uri(string) constructor throws on a null URL or on text that is not an absolute
            // URI.
            m_Url = new Uri(source.URL);
        }

        public Uri Url
        {
            get
            {
                return m_Url;
            }
            set
            {
                m_Url = value;
            }
        }
    }
}
