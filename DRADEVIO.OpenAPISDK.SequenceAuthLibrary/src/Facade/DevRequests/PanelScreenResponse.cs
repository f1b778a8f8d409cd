/*
 * Carries the screen an application returns for a panel request, together with a pre-check flag.
 * ToResGetScreen turns the PanelScreen into the interface screen through PanelConvert when the
 * shared result is positive, and Parse does the reverse. The pre-check element is written only for
 * custom-setting screens.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class PanelScreenResponse : AuthDevResponse
    {
        #region Private

        /// <summary>
        /// Never null after construction, because the constructor puts a placeholder MessageScreen
        /// here.
        /// </summary>
        private PanelScreen m_PanelScreen;
        /// <summary>
        /// Sent as PreCheck.Enable only when the screen type is CustomSetting.
        /// </summary>
        private bool m_Validate;

        #endregion Private

        #region Constructors/Destructors

        public PanelScreenResponse()
        {
            m_MessageName = "DevResExtGetScreen";
            
            // The placeholder means that a response whose screen was never set still converts,
            // showing a message that tells the developer to set PanelScreen.
            m_PanelScreen = new MessageScreen();
            (m_PanelScreen as MessageScreen).Message = "The value is not set to PanelScreen property. Set the value in your application.";
            
            m_Validate = false;
        }

        #endregion Constructors/Destructors

        #region Methods

        /// <summary>
        /// Creates ResGetScreen instance from the current object.
        /// </summary>
        /// <returns>ResGetScreen instance</returns>
        public ResGetScreen ToResGetScreen()
        {
            ResGetScreen response = new ResGetScreen();
            response.Result = ToResult();

            // When Result is false, neither the screen nor PreCheck is assigned by this method.
            if (this.Result)
            {
                response.Screen = PanelConvert.ToScreen(m_PanelScreen);

                // For every other screen type PreCheck is left out, whatever Validate holds.
                if (m_PanelScreen.Type == PanelScreenType.CustomSetting)
                {
                    response.PreCheck = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS.PreCheck();
                    // OFFON turns the bool into the string form that PreCheck.Enable holds.
                    response.PreCheck.Enable = OAPConvert.OFFON(m_Validate);
                }
            }

            return response;
        }

        /// <summary>
        /// Sections missing from the source keep their current values, including the placeholder
        /// screen.
        /// </summary>
        public virtual void Parse(ResGetScreen source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (source.Result != null)
                base.Parse(source.Result);

            if (source.Screen != null)
                m_PanelScreen = PanelConvert.ToPanelScreen(source.Screen);

            // Here the OFFON overload reads the Enable string back into a bool.
            if(source.PreCheck != null)
                m_Validate = OAPConvert.OFFON(source.PreCheck.Enable);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Assigning null here would make ToResGetScreen fail when it reads Type on a positive
        /// result.
        /// </summary>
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

        #endregion Properties
    }
}
