/*
 * Typed list of AnyParameterInputScreen built on CollectionBase, with an index-based indexer and a
 * Limit that starts at 6. Limit is only stored here; Add does not read it.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class AnyParameterInputScreenCollection : System.Collections.CollectionBase
    {
        private const int SIZE_LIMIT = 6;
        private int m_Limit;

        public AnyParameterInputScreenCollection()
        {
            m_Limit = SIZE_LIMIT;
        }

        /// <summary>
        /// Returns the index at which the screen was placed.
        /// </summary>
        public int Add(
            AnyParameterInputScreen inputControl)
        {
            return this.List.Add(inputControl);
        }

        /// <summary>
        /// Through CollectionBase, removing a screen that is not in the list throws
        /// ArgumentException.
        /// </summary>
        public void Remove(
            AnyParameterInputScreen inputControl)
        {
            this.List.Remove(inputControl);
        }

        public AnyParameterInputScreen this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
                return (AnyParameterInputScreen)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }

        public int Limit
        {
            get
            {
                return m_Limit;
            }
            set
            {
                m_Limit = value;
            }
        }
    }
}
