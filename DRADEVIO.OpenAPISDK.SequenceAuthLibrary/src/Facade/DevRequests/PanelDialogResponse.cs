/*
 * Carries the reply to a screen request: a panel dialog plus the result data inherited from the
 * base response. Parse fills it from a ResGetScreen, and ToResGetScreen builds one back.
 * PanelConvert maps between the interface screen and the panel dialog in both directions.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class PanelDialogResponse : AuthDevResponse
    {
        /// <summary>
        /// message definition panel screen data
        /// </summary>
        private PanelDialog m_PanelDialog;

        /// <summary>
        /// Constructor
        /// </summary>
        public PanelDialogResponse()
        {
            m_MessageName = "DevResExtGetScreen";

            // Starts with an empty dialog, so PanelDialog is non-null until Parse or the setter
            // replaces it.
            m_PanelDialog = new PanelDialog();                  
        }

        /// <summary>
        /// Reverse conversion to ResGetScreen.
        /// </summary>
        /// <returns>ResGetScreen</returns>
        public ResGetScreen ToResGetScreen()
        {
            ResGetScreen response = new ResGetScreen();


            response.Result = this.ToResult();
            // The screen is copied out only when the inherited Result flag is true; otherwise
            // Screen keeps whatever the ResGetScreen constructor gave it.
            if (this.Result)
            {
                response.Screen = PanelConvert.ToScreen(this.m_PanelDialog); ;
            }
            return response;
        }
        
        public void Parse(ResGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.Result != null)
            {
                base.Parse(source.Result);
            }

            if (source.Screen != null)
            {
                // The explicit cast throws InvalidCastException if the converter returns a screen
                // of another type. When source.Screen is null, the current dialog is kept.
                this.m_PanelDialog
                    = (PanelDialog)PanelConvert.ToPanelScreen(source.Screen);
            }
        }

        public PanelDialog PanelDialog
        {
            get
            {
                return m_PanelDialog;
            }

            set
            {
                m_PanelDialog = value;
            }
        }
    }
}
