namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// ReturnScreen
    /// </summary>
    public class ReturnScreen
    {
        /// <summary>
        /// Type
        /// </summary>
        private string m_Type;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReturnScreen()
        {
        } // end ReturnScreen constructor

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ReturnScreen</returns>
        public ReturnScreen Clone()
        {
            // Type is a string and is shared by reference. That is enough because strings cannot
            // be changed in place.
            ReturnScreen theReturnScreen = new ReturnScreen();
            theReturnScreen.Type = this.m_Type;

            return theReturnScreen;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ReturnScreen</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ReturnScreen obj)
        {
            // A null argument gives false. Two null Types count as equal, and one null Type as
            // unequal. Otherwise the ordinal, case-sensitive comparison decides, so "x" and "X"
            // differ.
            if (obj != null)
            {
                if ((this.m_Type == null && obj.Type != null) ||
                     (this.m_Type != null && obj.Type == null))
                {
                    return false;
                } // end if

                if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type))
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
        /// Type
        /// </summary>
        public string Type
        {
            get
            {
                return this.m_Type;
            } // end Get
            set
            {
                this.m_Type = value;
            } // end Set
        } // end Type
    } // end ReturnScreen
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
