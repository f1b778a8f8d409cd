using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// Defines the InputControlValueCollection.
	/// </summary>
	public class InputControlValueCollection : CollectionBase
	{
        /// <summary>
        /// Initializes the class.
        /// </summary>
        public InputControlValueCollection()
		{}

		/// <summary>
		/// Add an InputControlValue to this collection.
		/// </summary>
		public int Add(InputControlValue value)
		{
			return List.Add(value);
		}
	 
        /// <summary>
        /// Gets an InputControlValue specified by Control ID.
        /// </summary>
        public InputControlValue this[string controlID]
        {
            get
            {
                // This is a linear scan that returns the first value whose ControlID matches. If
                // IDs are duplicated, later entries are hidden. It returns null when nothing
                // matches.
                foreach (InputControlValue value in List)
                { 
                    if (value.ControlID == controlID)
                    {
                        return value;
                    }
                }

                return null;
            }
        }
	} // InputControlValueCollection
}
