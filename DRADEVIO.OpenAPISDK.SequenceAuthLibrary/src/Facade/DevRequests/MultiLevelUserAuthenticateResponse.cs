/*
 * Extends the user-authentication response with a completion flag and the ID of the next screen,
 * for authentication that runs over several screens. ToResAuthenticate lets the base class build
 * the interface object and then adds the authentication state and screen. Parse lets the base
 * class read the source first and then takes those two values from it.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// This is the response request to control multilevel authentication.
    /// </summary>
    public class MultiLevelUserAuthenticateResponse : UserAuthenticateResponse
    {
        #region variable
        private string m_NextScreenID;
        private bool m_Completion;
        #endregion

        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public MultiLevelUserAuthenticateResponse()
        {
            // m_MessageName is inherited. The flag starts false, so a new response reports
            // unfinished authentication until Completion is set.
            m_MessageName = "DevResExtAuthenticate";
            m_Completion = false;
        }
        #endregion

        #region method

        /// <summary>
        /// Change to the ResAuthenticate class.
        /// </summary>
        /// <returns>ResAuthenticate class.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate ToResAuthenticate()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate xml = base.ToResAuthenticate();

            // State and screen are added only when Result is true; a failed response carries
            // neither.
            if (Result)
            {
                // If the base already created AuthenticationState, its State is kept and
                // Completion is not applied; only a state created here takes its State from
                // Completion.
                if (xml.AuthenticationState == null)
                {
                    xml.AuthenticationState = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.AuthenticationState();
                    xml.AuthenticationState.State = OAPConvert.ONOFF(m_Completion);
                }

                // Any screen the base set is replaced, and its ID is NextScreenID even when that
                // is null.
                xml.AuthenticationState.Screen = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.Screen();
                xml.AuthenticationState.Screen.ID = m_NextScreenID;
            }

            return xml;
        }

        /// <summary>
        /// Parse the ResAuthenticate class.
        /// </summary>
        /// <param name="source">ResAuthenticate class.</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate source)
        {
            base.Parse(source);

            if (source.AuthenticationState != null)
            {
                m_Completion = OAPConvert.ONOFF(source.AuthenticationState.State);
                // Without a Screen element NextScreenID keeps its earlier value, so a reused
                // instance can still hold the ID from a previous message.
                if (source.AuthenticationState.Screen != null)
                {
                    m_NextScreenID = source.AuthenticationState.Screen.ID;
                }
            }
        }
        #endregion

        #region property
        /// <summary>
        /// Whether the authentication is completed
        /// </summary>
        public bool Completion
        {
            get { return m_Completion; }
            set { m_Completion = value; }
        }

        /// <summary>
        /// Authentication the next panel dialog id for multi-level authentication.
        /// </summary>
        public string NextScreenID
        {
            get { return m_NextScreenID; }
            set { m_NextScreenID = value; }
        }
        #endregion
    }
}
