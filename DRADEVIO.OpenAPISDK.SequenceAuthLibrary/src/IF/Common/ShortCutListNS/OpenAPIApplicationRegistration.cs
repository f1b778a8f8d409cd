/*
 * Holds a single string, Name, that can be copied with Clone and compared with Equals. No
 * constructor is declared, so a new instance starts with Name null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class OpenAPIApplicationRegistration
    {
        #region Field
        private String m_Name;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>OpenAPIApplicationRegistration</returns>
        public OpenAPIApplicationRegistration Clone()
        {
            // Sharing the string reference is enough for a full copy, since strings are immutable
            // and later changes to this instance cannot alter the copy's value.
            OpenAPIApplicationRegistration obj = new OpenAPIApplicationRegistration();
            obj.Name = m_Name;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">OpenAPIApplicationRegistration</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(OpenAPIApplicationRegistration target)
        {
            // A null target is never equal. Two null Names count as equal; otherwise the
            // comparison is the ordinal, case-sensitive String.Equals, so "abc" and "ABC" differ.
            if (target != null)
            {
                if ((Name == null && target.Name != null) || (Name != null && target.Name == null))
                {
                    return false;
                }
                else if (Name != null && target.Name != null)
                {
                    if (target.Name.Equals(Name) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// Name
        /// </summary>
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion
    }
}
