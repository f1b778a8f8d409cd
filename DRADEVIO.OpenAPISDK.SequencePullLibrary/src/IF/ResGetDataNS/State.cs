namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// State
    /// </summary>
    public class State
    {
        /// <summary>
        /// DisusedControlList
        /// </summary>
        private DisusedControlList m_DisusedControlList;

        /// <summary>
        /// MustControlList
        /// </summary>
        private MustControlList m_MustControlList;

        /// <summary>
        /// Constructor
        /// </summary>
        public State()
        {
            // Both lists start null. Clone and Equals treat null as absent, not as empty, so a
            // null list and an empty list compare unequal.
            this.m_DisusedControlList = null;
            this.m_MustControlList = null;
        } // end State constructor

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>State</returns>
        public State Clone()
        {
            // Each list is copied through its own Clone. A null list stays null in the copy
            // instead of being replaced by an empty one, so the copy compares equal to the source.
            State theState = new State();

            if (this.m_DisusedControlList != null)
            {
                theState.DisusedControlList = this.m_DisusedControlList.Clone();
            } // end if

            if (this.m_MustControlList != null)
            {
                theState.MustControlList = this.m_MustControlList.Clone();
            } // end if

            return theState;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">State</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(State obj)
        {
            // A null argument gives false. DisusedControlList is checked before MustControlList,
            // and the first mismatch returns false. For each list, both null counts as equal and
            // one null as unequal; otherwise that list's own Equals decides.
            if (obj != null)
            {
                if ((this.m_DisusedControlList == null && obj.DisusedControlList != null) ||
                     (this.m_DisusedControlList != null && obj.DisusedControlList == null))
                {
                    return false;
                } // end if

                if (this.m_DisusedControlList != null && obj.DisusedControlList != null)
                {
                    if (!obj.DisusedControlList.Equals(this.m_DisusedControlList))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_MustControlList == null && obj.MustControlList != null) ||
                     (this.m_MustControlList != null && obj.MustControlList == null))
                {
                    return false;
                } // end if

                if (this.m_MustControlList != null && obj.MustControlList != null)
                {
                    if (!obj.MustControlList.Equals(this.m_MustControlList))
                    {
                        return false;
                    } // end if
                } // end if
            } // end if
            else
            {
                return false;
            } // end else

            return true;
        } // end Equals

        /// <summary>
        /// DisusedControlList
        /// </summary>
        public DisusedControlList DisusedControlList
        {
            get
            {
                return this.m_DisusedControlList;
            } // end Get
            set
            {
                this.m_DisusedControlList = value;
            } // end Set
        } // end DisusedControlList

        /// <summary>
        /// MustControlList
        /// </summary>
        public MustControlList MustControlList
        {
            get
            {
                return this.m_MustControlList;
            } // end Get
            set
            {
                this.m_MustControlList = value;
            } // end Set
        } // end MustControlList
    } // end State
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
