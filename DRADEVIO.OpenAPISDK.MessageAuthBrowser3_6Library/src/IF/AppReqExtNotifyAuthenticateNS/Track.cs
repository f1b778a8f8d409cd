/*
 * Holds two optional strings, an ID and a name, with a copy method and a field-by-field
 * comparison. Clone builds a fresh instance and copies both references. Equals checks ID, then
 * Name, and stops at the first difference: two nulls count as equal, while one null against a set
 * value counts as a difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtNotifyAuthenticateNS
{
    #region Track

    /// <summary>
    /// Track
    /// </summary>
    public class Track
    {
        private string m_ID;
        private string m_Name;


        /// <summary>
        /// Track - Constructor
        /// </summary>
        public Track()
        {

        }


        /// <summary>
        /// Return a clone of self.
        /// </summary>
        /// <returns>This Class Object</returns>
        public Track Clone()
        {
            Track objClone = new Track();
            // Strings are immutable, so sharing the references keeps the copy independent:
            // assigning a new ID to either object later leaves the other unchanged.
            objClone.ID = this.ID;
            objClone.Name = this.Name;

            return objClone;
        }

        /// <summary>
        /// Member value matching check
        /// </summary>
        /// <param name="obj">Matching object</param>
        /// <returns>true:Match false:Mismatch</returns>
        public Boolean Equals(Track obj)
        {
            // Track declares no == operator, so this is a reference test and a null argument never
            // matches. This method overloads rather than overrides Object.Equals, so it runs only
            // when the argument's static type is Track.
            if (obj == null)
            {
                return false;
            }

            // ID
            if (this.m_ID == null && obj.ID != null)
            {
                return false;
            }
            // Together with the test above, this makes null and the empty string different: an ID
            // of null on one side and "" on the other returns false.
            if (this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            if (this.m_ID != null && obj.ID != null)
            {
                // String.Equals compares ordinally and is case-sensitive, so "a1" and "A1" do not
                // match; two null IDs skip this test and count as equal.
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            // Name
            if (this.m_Name == null && obj.Name != null)
            {
                return false;
            }
            if (this.m_Name != null && obj.Name == null)
            {
                return false;
            }
            if (this.m_Name != null && obj.Name != null)
            {
                if (!obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Track ID
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                // Stores the reference as given; null and "" are both accepted, and Equals later
                // treats them as different values.
                this.m_ID = value;
            }
        }

        /// <summary>
        /// Track name
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
    }

    #endregion

}
