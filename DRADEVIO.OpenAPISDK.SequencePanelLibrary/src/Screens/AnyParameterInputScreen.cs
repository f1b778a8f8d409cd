using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// This class represents a Input control screen of SequencePanel.
    /// </summary>
    /// <remarks>
    /// <p>
    /// PanelScreen are displayed by KUP on SequencePanel.
    /// When PanelScreen is not empty, this always has input control.
    /// </p>
    /// </remarks>
    public class AnyParameterInputScreen : PanelScreen
    {
        private LinkButton m_LinkButton;
        private string m_NextScreenID;
        private OKButton m_OKButton;
        private CancelButton m_CancelButton;
        private InputControlCollection m_InputControls;

        /// <summary>
        /// Creates PanelScreen instances which display a string message.
        /// </summary>
        /// <remarks>
        /// Creates empty PanelScreen instances which display a string message.
        /// </remarks>
        public AnyParameterInputScreen()
            : this("ParameterInput", "AnyParameterInput Screen")
        {
        }

        /// <summary>
        /// Creates PanelScreen instances which display a string message.
        /// </summary>
        /// <remarks>
        /// Creates PanelScreen instances with specified id and name, 
        /// which displays a string message.
        /// </remarks>
        /// <param name="id">An identifier of PanelScreen instance on Sequence_Panel.</param>
        /// <param name="message">
        /// A string message to be displayed inside the message area 
        /// of this PanelScreen.
        /// </param>
        public AnyParameterInputScreen(string id, string message)
            : base(id, message)
        {
            // Registered as an Authentication screen type that carries InputControl data.
            m_Type = PanelScreenType.Authentication;
            m_DataType = PanelScreenDataType.InputControl;
            m_InputControls = new InputControlCollection();
            // Each new screen gets its own button instances, with IDs "Link", "Cancel" and
            // "OKButton".
            m_LinkButton = new LinkButton("Link", "Link");
            m_CancelButton = new CancelButton("Cancel");
            m_OKButton = new OKButton();

        }


        /// <summary>
        /// Maps a pushed control ID to the next screen through the Link and Cancel buttons; any
        /// other ID, including the OK button's, returns null.
        /// </summary>
        public override string GetNextScreenID(string controlID)
        {
            if (m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }
            else if (m_CancelButton.ID == controlID)
            {
                return m_CancelButton.NextScreenID;
            }
            else if (m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }
            return null;
        }

        /// <summary>
        /// LinkButton.
        /// </summary>
        public LinkButton LinkButton
        {
            get
            {
                return m_LinkButton;
            }
            set
            {
                m_LinkButton = value;
            }
        }

        /// <summary>
        /// OKButton.
        /// </summary>
        public OKButton OKButton
        {
            get
            {
                return m_OKButton;
            }
        }


        /// <summary>
        /// Stored independently and not consulted by GetNextScreenID.
        /// </summary>
        public string NextScreenID
        {
            get
            {
                return m_NextScreenID;
            }
            set
            {
                m_NextScreenID = value;
            }
        }

        /// <summary>
        /// CancelButton.
        /// </summary>
        public CancelButton CancelButton
        {
            get
            {
                return m_CancelButton;
            }
            set
            {
                m_CancelButton = value;
            }
        }


        /// <summary>
        /// Gets or sets the collection of InputControls of this screen.
        /// </summary>
        public InputControlCollection InputControls
        {
            get
            {
                return m_InputControls;
            }
            set
            {
                m_InputControls = value;
            }
        }
    }
}
