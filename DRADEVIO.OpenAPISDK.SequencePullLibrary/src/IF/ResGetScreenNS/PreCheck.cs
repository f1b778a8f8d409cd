namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS
{
    /// <summary>
    /// PreCheck
    /// </summary>
    public class PreCheck
    {
        /// <summary>
        /// Enable
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// Constructor
        /// </summary>
        public PreCheck()
        {
        } // end PreCheck constructor

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>PreCheck</returns>
        public PreCheck Clone()
        {
            PreCheck thePreCheck = new PreCheck();
            // Enable is a string and is shared by reference, which is enough because strings are
            // immutable.
            thePreCheck.Enable = this.m_Enable;

            return thePreCheck;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">PreCheck</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(PreCheck obj)
        {
            // A null argument gives false. Two null Enable values count as equal, and one null as
            // unequal. Otherwise the ordinal, case-sensitive comparison decides, so "x" and "X"
            // differ.
            if (obj != null)
            {
                if ((this.m_Enable == null && obj.Enable != null) ||
                     (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                } // end if

                if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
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
        /// Enable
        /// </summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            } // end Get
            set
            {
                this.m_Enable = value;
            } // end Set
        } // end Enable
    } // end PreCheck
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS
