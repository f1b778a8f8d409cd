using System.Linq;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// Defines the PrintObjectScreen.
    /// </summary>
    public class PrintObjectScreen : PanelScreen
    {
        /// <summary>
        /// Represents the server status button.
        /// </summary>
        private LinkButton m_ServerStatusButton;

        /// <summary>
        /// Represents the custom button.
        /// </summary>
        private CustomButton m_CustomButton;

        /// <summary>
        /// True if set DeleteButton.
        /// </summary>
        private bool m_EnableDeleteButton;

        /// <summary>
        /// True if set SelectAllButton.
        /// </summary>
        private bool m_EnableSelectAllButton;

        /// <summary>
        /// True if set PrintObjectInfoButton
        /// </summary>
        private bool m_EnablePrintObjectInfoButton;

        /// <summary>
        /// Represents PrintObject.
        /// </summary>
        private PrintObjectCollection m_PrintObjects;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public PrintObjectScreen()
            : this("PrintObject", "PrintObject Screen")
        { 
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public PrintObjectScreen(string id, string message)
            : this(id, message, false, false, false)
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public PrintObjectScreen(string id, string message, bool enableServerStatusButton, bool enableCustomButton, bool enableDeleteButton)
            : base(id, message)
        {
            m_Type = PanelScreenType.PrintObject;
            m_DataType = PanelScreenDataType.PrintObject;

            // Create status button
            m_ServerStatusButton = new LinkButton("ServerStatus", "ServerStatus");
            // The buttons exist even when disabled, so their IDs still resolve to a next screen.
            m_ServerStatusButton.Enable = enableServerStatusButton;

            // Create custom button
            m_CustomButton = new CustomButton("Custom", "Custom");
            m_CustomButton.Enable = enableCustomButton;

            // If true, show delete button
            m_EnableDeleteButton = enableDeleteButton;

            m_PrintObjects = new PrintObjectCollection();

            // Select All and the info buttons are on by default, whatever the constructor
            // arguments are.
            this.m_EnableSelectAllButton = true;
            this.m_EnablePrintObjectInfoButton = true;
        }

        /// <summary>
        /// Gets the NextScreenID from the specified controlID
        /// </summary>
        public override string GetNextScreenID(string controlID)
        {
            // Buttons are checked in a fixed order: server status, then custom, then each print
            // object's info button. If IDs overlap, the earlier button wins.
            if (m_ServerStatusButton != null && m_ServerStatusButton.ID == controlID)
            {
                return m_ServerStatusButton.NextScreenID;
            }

            if (m_CustomButton != null && m_CustomButton.ID == controlID)
            {
                return m_CustomButton.NextScreenID;
            }

            if (m_PrintObjects != null)
            {
                foreach (PrintObject printObject in m_PrintObjects)
                {
                    // Each print object must have a non-null InfoButton, or a
                    // NullReferenceException is thrown here.
                    if (printObject.InfoButton.ID == controlID)
                    {
                        return printObject.InfoButton.NextScreenID;
                    }
                }
            }

            return null;
        }

        #region "Property"
        /// <summary>
        /// True if set DeleteButton.
        /// </summary>
        public bool EnableDeleteButton
        {
            get { return m_EnableDeleteButton; }
            set { m_EnableDeleteButton = value; }
        }

        /// <summary>
        /// Gets ServerStatusButton.
        /// </summary>
        public LinkButton ServerStatusButton
        {
            get { return m_ServerStatusButton; }
        }

        /// <summary>
        /// Gets CustomButton.
        /// </summary>
        public CustomButton CustomButton
        {
            get { return m_CustomButton; }
        }

        /// <summary>
        /// Gets PrintObject.
        /// </summary>
        public PrintObjectCollection PrintObjects
        {
            get { return m_PrintObjects; }
        }

        /// <summary>
        /// True if set SelectAllButton.
        /// </summary>
        public bool EnableSelectAllButton
        {
            get { return m_EnableSelectAllButton; }
            set { m_EnableSelectAllButton = value; }
        }

        /// <summary>
        /// True if set PrintObjectInfoButton.
        /// </summary>
        public bool EnablePrintObjectInfoButton
        {
            get { return this.m_EnablePrintObjectInfoButton; }
            set { this.m_EnablePrintObjectInfoButton = value; }
        }
        #endregion

        /// <summary>
        /// 一覧のボタンの大きさ
        /// </summary>
        public ButtonSize ButtonSize { get; set; }
    }
}
