/*
 * Returns a panel dialog to the device as a ResGetScreen and reads one back. The PanelDialog
 * object is converted to and from the message Screen through PanelConvert. The result state is
 * shared with the base response.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// パネルダイアログ応答です。
    /// </summary>
    public class PanelDialogResponse : PullDevResponse
    {
        private PanelDialog m_PanelDialog;
        private ResGetScreen m_BaseObject;

        public PanelDialogResponse()
        {
            m_MessageName = "DevResExtGetScreen";
            // A new response starts with an empty PanelDialog, so callers can fill it directly.
            m_PanelDialog = new PanelDialog();
        }

        public ResGetScreen ToResGetScreen()
        {
            ResGetScreen response = new ResGetScreen();
            response.Result = this.ToResult();
            if (this.Result)
            {
                // The screen is included only for a successful result.
                response.Screen = PanelConvert.ToScreen(this.m_PanelDialog);
            }
            return response;
        }

        public void Parse(ResGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
            if (source.Screen != null)
            {
                // The explicit cast throws InvalidCastException if PanelConvert returns a screen
                // of another type. A missing Screen keeps the current dialog.
                this.m_PanelDialog = (PanelDialog)PanelConvert.ToPanelScreen(source.Screen);
            }
        }

        public PanelDialog PanelDialog
        {
            get { return m_PanelDialog; }
            set { m_PanelDialog = value; }
        }

        public ResGetScreen BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
