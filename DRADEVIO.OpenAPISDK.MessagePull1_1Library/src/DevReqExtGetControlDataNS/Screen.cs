using System;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetControlDataNS
{
    /// <summary>
    /// Data holder for a screen identifier. Clone and Equals both work on the ID value, so two
    /// screens with the same ID are treated as equal.
    /// </summary>
    public class Screen
    {
        #region variable

        private string m_ID;

        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public Screen()
        {
        }

        #endregion

        #region method

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone (instance is different)</returns>
        public Screen Clone()
        {
            // Strings are immutable, so copying the reference gives an independent clone.
            Screen cloneInstance = new Screen();
            cloneInstance.ID = m_ID;
            return cloneInstance;
        }

        /// <summary>
        /// return true when the specified value has the same value as this instance
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true: has the same value, false: doesn't have the same value</returns>
        public bool Equals(Screen obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; both null counts as equal and falls through
                // to true.
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument is never equal to an existing instance.
            return false;
        }

        #endregion

        #region property

        //<summary>
        //ID
        //</summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        #endregion
    }
}
