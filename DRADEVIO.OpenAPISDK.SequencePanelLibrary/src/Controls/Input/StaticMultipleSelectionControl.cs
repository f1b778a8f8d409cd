namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// Defines the StaticMultipleSelectionControl.
    /// </summary>
    public class StaticMultipleSelectionControl : InputControl
    {
        /// <summary>
        /// Maximum size of multiple selections.
        /// </summary>
        private const int SIZE_LIMIT = 20;
        
        /// <summary>
        /// Represents ButtonSize.
        /// </summary>
        private ButtonSize m_ButtonSize;

        /// <summary>
        /// Represents MultipleSelectons.
        /// </summary>
        private MultipleSelectionCollection m_MultipleSelections;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public StaticMultipleSelectionControl()
            : this("MultiSelection", "MultiSelection", "Select items.")
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        /// <param name="id">Control ID</param>
        public StaticMultipleSelectionControl(string id, string name, string message)
            : base(id, name, message)
        {
            // The base constructor runs first, and this line then replaces its control type with
            // StaticMultipleSelection.
            this.m_Type = InputControlType.StaticMultipleSelection;
            this.m_ButtonSize = ButtonSize.Large;
            this.m_MultipleSelections = new MultipleSelectionCollection();
            // The selection collection is capped at 20 entries through its Limit. If the
            // collection is replaced through the setter, this cap does not come with it.
            this.m_MultipleSelections.Limit = SIZE_LIMIT;
        }

        #region "Property"
        /// <summary>
        /// Gets and sets a ButtonSize.
        /// </summary>
        public ButtonSize ButtonSize
        {
            get { return this.m_ButtonSize; }
            set { this.m_ButtonSize = value; }
        }

        /// <summary>
        /// Gets and sets a MultipleSelections.
        /// </summary>
        public MultipleSelectionCollection MultipleSelections
        {
            get { return this.m_MultipleSelections; }
            set { this.m_MultipleSelections = value; }
        }
        #endregion
    } // StaticMultipleSelectionControl
}
