/*
 * Holds two optional job identifiers, JobID and JcfJobID, with a copy method and a field-by-field
 * comparison. Clone copies both strings. Equals checks JobID first and then JcfJobID, returning
 * false at the first difference, so two instances match only when both identifiers agree, with
 * null equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.JobInformationNS
{
    /// <summary>
    /// Basic information of jobs
    /// </summary>
    public class BasicInformation
    {
        #region Private Fields

        /// <summary>
        /// Both identifiers are null until set and are independent of each other; nothing here
        /// links or checks one against the other.
        /// </summary>
        private string m_JobID;
        private string m_JcfJobID;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// BasicInformation constructor
        /// </summary>
        public BasicInformation()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the BasicInformation instance</returns>
        public BasicInformation Clone()
        {
            BasicInformation basicInformation = new BasicInformation();

            // Plain reference copies give an independent object since strings are immutable.
            basicInformation.JobID = m_JobID;
            basicInformation.JcfJobID = m_JcfJobID;
            return basicInformation;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BasicInformation obj)
        {
            if (obj != null)
            {
                // Null on one side only is a mismatch; for example JobID null against "5" returns
                // false before JcfJobID is looked at.
                if ((m_JobID == null && obj.JobID != null) || (m_JobID != null && obj.JobID == null))
                {
                    return false;
                }
                if (m_JobID != null && obj.JobID != null)
                {
                    // Ordinal, case-sensitive string comparison.
                    if (!obj.JobID.Equals(m_JobID))
                    {
                        return false;
                    }
                }

                // Same two-step check for the second identifier; reaching the end means both
                // fields agreed.
                if ((m_JcfJobID == null && obj.JcfJobID != null) || (m_JcfJobID != null && obj.JcfJobID == null))
                {
                    return false;
                }
                if (m_JcfJobID != null && obj.JcfJobID != null)
                {
                    if (!obj.JcfJobID.Equals(m_JcfJobID))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// JobID property
        /// </summary>
        public string JobID
        {
            get { return m_JobID; }
            set { m_JobID = value; }
        }
        /// <summary>
        /// JcfJobID property
        /// </summary>
        public string JcfJobID
        {
            get { return m_JcfJobID; }
            set { m_JcfJobID = value; }
        }
        #endregion
    }
}
