namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// Defines the ToggleControl.
    /// </summary>
    public class ToggleControl : InputControl
    {
        /// <summary>
        /// Represents State.
        /// </summary>
        private bool m_State;

        /// <summary>
        /// Represents TrueButtonName.
        /// </summary>
        private string m_TrueButtonName;

        /// <summary>
        /// Represents FalseButtonName.
        /// </summary>
        private string m_FalseButtonName;

        #region "Initialize"
        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ToggleControl()
            : this("Toggle", "Toggle", "Select item.")
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ToggleControl(string id, string name, string message)
            : base(id, name, message) 
        {
            this.m_Type = InputControlType.Toggle;
            // The toggle starts in the true state. The button names start empty rather than null.
            this.m_State = true;
            this.m_TrueButtonName = string.Empty;
            this.m_FalseButtonName = string.Empty;
        }
        #endregion

        #region "Property"
        /// <summary>
        /// Gets and sets a State.
        /// </summary>
        public bool State
        {
            get { return this.m_State; }
            set { this.m_State = value; }
        }

        /// <summary>
        /// Gets and sets a TrueButtonName.
        /// </summary>
        public string TrueButtonName
        {
            get { return this.m_TrueButtonName; }
            set { this.m_TrueButtonName = value; }
        }

        /// <summary>
        /// Gets and sets a FalseButtonName.
        /// </summary>
        public string FalseButtonName
        {
            get { return this.m_FalseButtonName; }
            set { this.m_FalseButtonName = value; }
        }
        #endregion
    }
}
