using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// Defines the MessageScreen.
    /// </summary>
    public class MessageScreen : PanelScreen
    {
        /// <summary>
        /// Represents message.
        /// </summary>
        string m_Text;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public MessageScreen()
            : this("Message", "Message Screen")
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public MessageScreen(string id, string message)
            : base(id, message)
        {
            m_Type = PanelScreenType.Message;
            m_DataType = PanelScreenDataType.Message;
        }

        /// <summary>
        /// Gets the NextScreenID from the specified controlID
        /// </summary>
        public override string GetNextScreenID(string controlID)
        {
            // A message screen has no buttons that lead anywhere, so it always returns null for
            // any control ID.
            return null;
        }

        #region "Property"
        /// <summary>
        /// Gets and sets a Text.
        /// </summary>
        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }
        #endregion
    } // MessageScreen
}
