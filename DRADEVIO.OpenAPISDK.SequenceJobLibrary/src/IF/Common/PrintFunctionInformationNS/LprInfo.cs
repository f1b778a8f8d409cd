/*
 * Describes LPR print settings: an enable flag and a port number as strings, plus a nested queue
 * list. Clone copies the strings and clones the queue list only when it is present. Equals
 * compares the three fields in order and treats a missing list as different from a present one.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// LprInfo
    /// </summary>
    public class LprInfo
    {
        private String m_Enable = default;
        /// <summary>
        /// The port stays as text, so "10" and "010" are unequal under Equals.
        /// </summary>
        private String m_PortNo = default;
        private QueueList m_QueueList = default;

        #region LprInfo

        /// <summary>
        /// LprInfo
        /// </summary>
        public LprInfo()
        {
            // Matches the field default; a new instance has no queue list until one is assigned.
            this.m_QueueList = null;
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>LprInfo</returns>
        public LprInfo Clone()
        {
            LprInfo clone = new LprInfo();
            clone.Enable = this.m_Enable;
            clone.PortNo = this.m_PortNo;
            // Without this guard, calling Clone on a null list would throw NullReferenceException;
            // a null list stays null in the clone.
            if (this.m_QueueList != null) { clone.QueueList = this.m_QueueList.Clone(); }
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">LprInfo</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(LprInfo obj)
        {
            // A null argument gives false. For each field, null on one side only gives false, both
            // null passes, and non-null values must match exactly.
            if (obj != null)
            {
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((this.m_Enable != null && obj.Enable != null) && (!obj.Enable.Equals(this.m_Enable)))
                {
                    return false;
                }
                if ((this.m_PortNo == null && obj.PortNo != null) || (this.m_PortNo != null && obj.PortNo == null))
                {
                    return false;
                }
                if ((this.m_PortNo != null && obj.PortNo != null) && (!obj.PortNo.Equals(this.m_PortNo)))
                {
                    return false;
                }
                if ((this.m_QueueList == null && obj.QueueList != null) || (this.m_QueueList != null && obj.QueueList == null))
                {
                    return false;
                }
                // Queue list contents are compared by the list type's own Equals, which is called
                // only when both lists exist.
                if ((this.m_QueueList != null && obj.QueueList != null) && (!obj.QueueList.Equals(this.m_QueueList)))
                {
                    return false;
                }
                // Reached only when all three fields pass.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region LprInfo Property

        /// <summary>
        /// String
        /// </summary>
        public String Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// String
        /// </summary>
        public String PortNo
        {
            get
            {
                return this.m_PortNo;
            }
            set
            {
                this.m_PortNo = value;
            }
        }

        /// <summary>
        /// QueueList
        /// </summary>
        public QueueList QueueList
        {
            get
            {
                return this.m_QueueList;
            }
            // Stores the caller's list reference as it is, so changes made through that reference
            // show here.
            set
            {
                this.m_QueueList = value;
            }
        }
        #endregion
    }
}
