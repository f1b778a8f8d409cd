namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// This class represents a OK button of KUP panel screen.
    /// </summary>
    /// <remarks>
    /// <p>
    /// The OKButton class is used to instruct the operation when 
    /// user pushes the OK button in the operation panel.
    /// </p>
    /// <p>
    /// The SequencePanel displays the button called 
    /// <see cref="OKButton" />.
    /// When user pushes 'OK' button, user authentication and/or 
    /// preparing for job execution is executed.
    /// </p>
    /// </remarks>
    /// <example>
    /// The following example illustrates using the OKButton class.
    /// <code>
    /// //Specifies OK button setting
    /// sequencePanel1.BaseScreen.OKButton.Visible = true;
    /// sequencePanel1.BaseScreen.OKButton.Enabled = true;
    /// sequencePanel1.BaseScreen.OKButton.NextScreenID = "screen01";
    /// </code>
    /// </example>
    public class OKButton : PanelButton
    {
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool m_Completion;

        /// <summary>
        /// Creates a OK button instance.
        /// </summary>
        /// <remarks>
        /// Creates 'OK' button with the ID "OKButton".
        /// </remarks>
        public OKButton() : base("OKButton") { }

        /// <summary>
        /// Gets or sets the completion setting when pushes 
        /// this OK button.
        /// </summary>
        public bool Completion
        {
            get
            {
                return this.m_Completion;
            }
            set
            {
                this.m_Completion = value;
            }
        }
    }
}
