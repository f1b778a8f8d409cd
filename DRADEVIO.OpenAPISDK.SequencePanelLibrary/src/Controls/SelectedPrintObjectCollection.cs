using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Defines the SelectedPrintObjectCollection.
    /// </summary>
    public class SelectedPrintObjectCollection : CollectionBase
    {
        /// <summary>
        /// Initializes the class.
        /// </summary>
        public SelectedPrintObjectCollection()
        { }

        /// <summary>
        /// Add a SelectedPrintObject object to this collection.
        /// </summary>
        public int Add(SelectedPrintObject printObject)
        {
            return List.Add(printObject);
        }

        /// <summary>
        /// Remove a SelectedPrintObject object specified by the instance from this collection.
        /// </summary>
        public void Remove(SelectedPrintObject printObject)
        {
            List.Remove(printObject);
        }

        /// <summary>
        /// Deletes all the print objects.
        /// </summary>
        public void DeleteAll()
        {
            // This is the same as Clear, and leaves the collection empty.
            this.Clear();
        }

        /// <summary>
        /// Deletes PrintObject locked onto IF of the surface.
        /// </summary>
        public void Delete(string controlID)
        {
            // Only the first object with a matching ID is removed. The break also stops the
            // foreach before the collection changes under the enumerator, which would otherwise
            // throw InvalidOperationException.
            foreach (SelectedPrintObject printObject in this)
            {
                if (controlID == printObject.ID)
                {
                    this.Remove(printObject);
                    break;
                }
            }
        }

        /// <summary>
        /// Gets a SelectedPrintObject specified by the index.
        /// </summary>
        public SelectedPrintObject this[int index]
        {
            get { return (SelectedPrintObject)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Gets a SelectedPrintObject specified by the ID.
        /// </summary>
        public SelectedPrintObject this[string controlID]
        {
            get
            {
                foreach (SelectedPrintObject printObject in List)
                {
                    if (printObject.ID == controlID)
                    {
                        return printObject;
                    }
                }

                return null;
            }
        }
    } // SelectedPrintObjectCollection
}
