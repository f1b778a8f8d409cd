/*
 * Holds two strings, ID and No, with Clone to copy both and Equals to compare both. Both are null
 * until assigned, as there is no explicit constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS
{
    public class ApplicationRegistration
    {
        #region Field
        private String m_ID;
        private String m_No;
        #endregion



        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // Copying the string references gives a full copy, since strings are immutable.
            ApplicationRegistration obj = new ApplicationRegistration();
            obj.ID = m_ID;
            obj.No = m_No;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(ApplicationRegistration target)
        {
            // A null target is never equal. ID is checked before No, and each matches only when
            // null on both sides or equal by ordinal, case-sensitive comparison.
            if (target != null)
            {
                if ((ID == null && target.ID != null) || (ID != null && target.ID == null))
                {
                    return false;
                }
                else if (ID != null && target.ID != null)
                {
                    if (target.ID.Equals(ID) == false)
                    {
                        return false;
                    }
                }
                // Example: ID "A" on both sides with No "1" here and "01" in target returns false,
                // because the values are compared as text.
                if ((No == null && target.No != null) || (No != null && target.No == null))
                {
                    return false;
                }
                else if (No != null && target.No != null)
                {
                    if (target.No.Equals(No) == false)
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
        /// ID
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// No
        /// </summary>
        public String No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        #endregion
    }
}
