using System;
using System.Collections.Generic;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// This class represents a collection of PanelScreen of SequencePanel.
    /// </summary>
    /// <remarks>
    /// PanelScreen are displayed by KUP on SequencePanel.
    /// </remarks>

    public class PanelScreenCollection : CollectionBase
    {
        /// <summary>
        /// Private lock shared by every access below and exposed through SyncRoot, so callers can
        /// hold it across several calls.
        /// </summary>
        Object m_SyncRoot;

        public PanelScreenCollection()
        {
            m_SyncRoot = new Object();
        }
        /// <summary>
        /// Add object to the collection. 
        /// </summary>
        /// <param name="PanelScreen">
        /// Panel screen instance.
        /// </param>
        /// <returns>
        /// Ordinal to the collection for this screen.
        /// </returns>
        public int Add(
            PanelScreen PanelScreen)
        {
            int ret;
            // Each call locks on its own; a ContainsKey check followed by Add is not atomic unless
            // the caller holds SyncRoot around both.
            lock (m_SyncRoot)
            {
                ret = this.List.Add(PanelScreen);
            }
            return ret;
        }

        /// <summary>
        /// Remove object from the collection.
        /// </summary>
        public void Remove(
            PanelScreen PanelScreen)
        {
            lock (m_SyncRoot)
            {
                this.List.Remove(PanelScreen);
            }
        }

        /// <summary>
        /// Determines whether an element is in the collection.
        /// </summary>
        /// <param name ="screenID">
        /// The identifire of PanelScreen.
        /// </param>
        /// <returns> Whether an element is in the collection.</returns>
        public bool ContainsKey(string screenID)
        {
            // True when a screen with this ID exists; runs the same linear search as the string
            // indexer.
            return !(this[screenID] == null);
        }


        /// <summary>
        /// Gets or sets Screen instance of specified index.
        /// </summary>
        /// <param name ="index">Index.</param>
        /// <returns>PanelScreen instance.</returns>
        public PanelScreen this[int index]
        {
            get
            {
                PanelScreen temp = null;
                // An index out of range throws from inside the lock, and the lock is still
                // released.
                lock (m_SyncRoot)
                {
                    temp = ((PanelScreen)this.List[index]);
                }
                return temp;
            }
            set
            {
                lock (m_SyncRoot)
                {
                    this.List[index] = value;
                }
            }
        }

        /// <summary>
        /// Gets Screen instance of specified identifier.
        /// </summary>
        /// <param name ="screenID">The identifire of PanelScreen.</param>
        /// <returns>PanelScreen instance, or null if none is found.</returns>
        public PanelScreen this[string screenID]
        {
            get
            {
                // Returns the first screen whose ID matches, so duplicate IDs hide later screens;
                // null when none match.
                lock (m_SyncRoot)
                {
                    foreach (PanelScreen work in this.List)
                    {
                        if (work.ID == screenID)
                        {
                            return work;
                        }
                    }
                }
                return null;
            }
        }

        public Object SyncRoot 
        {
            get
            {
                return m_SyncRoot;
            }
        }
    }
}
