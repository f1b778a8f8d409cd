using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Defines the InputControlCollection.
    /// </summary>
    public class InputControlCollection : CollectionBase
    {
        /// <summary>
        /// Represents the limit.
        /// </summary>
        private int m_Limit;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public InputControlCollection()
        { }

        /// <summary>
        /// Add an InputControl object to this collection.
        /// </summary>
        public int Add(InputControl inputControl)
        {
            // Add does not check Limit or duplicate IDs. The caller has to enforce both.
            return List.Add(inputControl);
        }

        /// <summary>
        /// Remove an InputControl object specified by the instance from this collection.
        /// </summary>
        public void Remove(InputControl inputControl)
        {
            List.Remove(inputControl);
        }

        /// <summary>
        /// Gets an InputControl specified by the index.
        /// </summary>
        public InputControl this[int index]
        {
            get { return (InputControl)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Gets an InputControl specified by the ID.
        /// </summary>
        public InputControl this[string controlID]
        {
            get
            {
                // The first control with a matching ID wins. Null is returned when there is no
                // match, unlike the int indexer, which throws when the index is out of range.
                foreach (InputControl inputControl in List)
                {
                    if (inputControl.ID == controlID)
                    {
                        return inputControl;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Indicates whether the element specified by the ID.
        /// </summary>
        public bool ContainsKey(string controlID)
        {
            foreach (InputControl inputControl in List)
            {
                if (inputControl.ID == controlID)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This value is only stored, and Add does not check it.
        /// </summary>
        public int Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }
    } // InputControlCollection
}
