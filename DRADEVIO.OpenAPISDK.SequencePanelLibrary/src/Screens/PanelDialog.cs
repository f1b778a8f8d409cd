using System.Linq;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// Defines the PanelDialog.
    /// </summary>
    public class PanelDialog : MessageScreen
    {
        /// <summary>
        /// Represents LinkButton.
        /// </summary>
        private LinkButton m_LinkButton;

        /// <summary>
        /// Represents Buttons.
        /// </summary>
        private PanelDialogButtonCollection m_Buttons;

        /// <summary>
        /// Represents icon.
        /// </summary>
        private int m_IconNo;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public PanelDialog()
            : this("PanelDialog", "PanelDialog")
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public PanelDialog(string id, string message)
            : this(id, message, false)
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public PanelDialog(string id, string message, bool enableLinkButton)
            : base(id, message)
        {
            m_Type = PanelScreenType.PanelDialog;
            // The link button always exists, even when it is disabled, so GetNextScreenID can
            // still match its ID "Link".
            m_LinkButton = new LinkButton("Link", "Link");
            m_LinkButton.Enable = enableLinkButton;
            m_Buttons = new PanelDialogButtonCollection();
        } 

        /// <summary>
        /// Gets the NextScreenID from the specified controlID
        /// </summary>
        public override string GetNextScreenID(string controlID)
        {
            // Only the link button is checked. IDs in Buttons never resolve to a next screen here
            // and return null.
            if (m_LinkButton != null && m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }

            return null;
        }

        #region "Property"
        /// <summary>
        /// Gets the LinkButton.
        /// </summary>
        public LinkButton LinkButton
        {
            get { return m_LinkButton; }
        }

        /// <summary>
        /// Gets the Buttons.
        /// </summary>
        public PanelDialogButtonCollection Buttons
        {
            get { return m_Buttons; }
        }

        /// <summary>
        /// Gets and sets a IconNo.
        /// </summary>
        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }
        #endregion 
    } // PanelDialog
}
