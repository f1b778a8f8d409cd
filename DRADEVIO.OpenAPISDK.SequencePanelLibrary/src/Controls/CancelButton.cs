namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Defines the CancelButton.
    /// </summary>
    public class CancelButton : PanelButton
    {
        /// <summary>
        /// Represents Enable.
        /// </summary>
        private bool m_Enable;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public CancelButton()
            : this("CancelButton")
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public CancelButton(string id)
            : base(id)
        {
            // The button starts enabled. The parameterless constructor uses the fixed ID
            // "CancelButton".
            m_Enable = true;
        }

        #region "Property"
        /// <summary>
        /// True : Enable
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        #endregion
    } // CancelButton
}
