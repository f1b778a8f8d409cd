using System;


namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// This class represents a static selection input control.
    /// </summary>
	public class StaticSelectionControl : InputControl
    {
        /// <summary>
        /// The selection collection is capped at 20 entries through its Limit.
        /// </summary>
        private const int SIZE_LIMIT = 20;
        private string m_DefaultID;
        private ButtonSize m_ButtonSize;
        private SelectionCollection m_Selections;

        /// <summary>
        /// Creates a StaticSelectionControl instance.
        /// </summary>
        public StaticSelectionControl()
            : this("StaticSelection","StaticSelection","Select item.")
        {
        }

        /// <summary>
        /// Creates a StaticSelectionControl instance.
        /// </summary>
        /// <remarks>
        /// Creates a StaticSelectionControl with specified id, name and message.
        /// </remarks>
        /// <param name="id">An identifier for the input control.</param>
        /// <param name="name">Name of the input control.</param>
        /// <param name="message">Message of the input control.</param>
        public StaticSelectionControl(string id, string name, string message)
            : base(id, name, message)
        {
            m_Type = InputControlType.StaticSelection;
            m_DefaultID = string.Empty;
            m_ButtonSize = ButtonSize.Large;
            m_Selections = new SelectionCollection();
            m_Selections.Limit = SIZE_LIMIT;
        }
       
        /// <summary>
        /// Gets or sets the identifier of the selector to be selected 
        /// when a control is displayed.
        /// </summary>
        public string DefaultID
        {
            get
            {
                // Getter may write m_DefaultID: a selected item's ID wins, otherwise the first
                // item's ID is stored and returned.
                try
                {
                    //1.Find the selected item.
                    Selection findSelection = m_Selections.GetSelectedItem();
                    if (findSelection != null)
                    {
                        return findSelection.ID;
                    }
                    else
                    {
                        //2.If none is selected, use the first item.
                        m_DefaultID = m_Selections[0].ID;
                        return m_DefaultID;
                    }
                }
                catch
                {
                    return m_DefaultID;
                }
            }
            set
            {
                // Only IDs present in Selections are accepted; any other value, including null,
                // leads to an exception.
                if (m_Selections.ContainsKey(value))
                {
                    m_DefaultID = value;

                    // Marks every matching item selected and clears the selection of all other
                    // items.
                    foreach (Selection work in m_Selections)
                    {
                        work.Selected = work.ID.Equals(m_DefaultID);
                    }
                }
                else
                {
                    throw new InvalidOperationException(
                        "The key is not present in the collection.");
                }
            }
        }

        /// <summary>
        /// Gets or sets the specification of the size of the button
        /// represents each selector.
        /// </summary>
        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        /// <summary>
        /// Gets or sets the collection of Selections representing
        /// the chooseable items.
        /// </summary>
        public SelectionCollection Selections
        {
            get { return m_Selections; }
            set { m_Selections = value; }
        }
    }
}
