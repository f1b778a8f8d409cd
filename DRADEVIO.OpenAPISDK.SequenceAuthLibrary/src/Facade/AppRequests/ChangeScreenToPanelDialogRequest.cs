using System;
using IFRequestChange = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// Authentication service (logout service) use
    /// </summary>
    public class ChangeScreenToPanelDialogRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// screen id
        /// </summary>
        private string m_ScreenID;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChangeScreenToPanelDialogRequest()
            : base(PanelScreenType.PanelDialog)
        {
        }

        /// <summary>
        /// Generates ReqChangeScreen
        /// </summary>
        /// <returns>ReqChangeScreen</returns>
        public override IFRequestChange::ReqChangeScreen ToReqChangeScreen()
        {
            IFRequestChange::ReqChangeScreen retvalue
                = base.ToReqChangeScreen();
            // This assumes base.ToReqChangeScreen has already created Screen. If Screen is null,
            // this line throws.
            retvalue.Screen.ID = m_ScreenID;
            retvalue.OptionalMessageInfo = new IFRequestChange::OptionalMessageInfo();
            // The optional message block is always created here and is given type "2" and the
            // application ID, so every generated request carries it.
            retvalue.OptionalMessageInfo.Type = "2";
            retvalue.OptionalMessageInfo.ID = ApplicationID;
            return retvalue;
        }

        /// <summary>
        /// Parses the ReqChangeScreen
        /// </summary>
        /// <param name="source">Source of ReqChangeScreen</param>
        public override void Parse(IFRequestChange::ReqChangeScreen source)
        {
            base.Parse(source);
            // Screen and OptionalMessageInfo may each be missing in a parsed message. When one is
            // missing, the matching value keeps whatever it held before.
            if (source.Screen != null)
            {
                m_ScreenID = source.Screen.ID;
            }
            if (source.OptionalMessageInfo != null)
            {
                ApplicationID = source.OptionalMessageInfo.ID;
            }
        }

        /// <summary>
        /// Sets the ID of panel<br/>
        /// This package mustn't be designed with paneldesigner.
        /// </summary>
        public string ScreenID
        {
            // The screen ID can only be set, not read. It is read back only by ToReqChangeScreen.
            set
            {
                m_ScreenID = value;
            }
        }
    }
}
