/*
 * Records a status error: a process name and a status ID as strings, plus an optional Result and
 * an optional Fault object. Both objects start null, and Clone clones each one only when it is
 * present. Equals requires both sides to agree on whether each object is present before comparing
 * through that object's own Equals, and it returns false at the first mismatch across the four
 * fields.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// StatusErrorInfo
    /// </summary>
    public class StatusErrorInfo
    {
        private String m_ProcessName = default;
        private String m_StatusID = default;
        /// <summary>
        /// Result and Fault are set separately; nothing here requires one, both or neither to be
        /// present.
        /// </summary>
        private IF.Common.ResultNS.Result m_Result = default;
        private IF.Common.FaultNS.Fault m_Fault = default;

        #region StatusErrorInfo

        /// <summary>
        /// StatusErrorInfo
        /// </summary>
        public StatusErrorInfo()
        {
            // Repeats the field defaults, so a new record carries neither object.
            this.m_Result = null;
            this.m_Fault = null;
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>StatusErrorInfo</returns>
        public StatusErrorInfo Clone()
        {
            StatusErrorInfo clone = new StatusErrorInfo();
            // String fields are shared by reference, which creates no coupling since strings
            // cannot change.
            clone.ProcessName = this.m_ProcessName;
            clone.StatusID = this.m_StatusID;
            // Each guard avoids calling Clone on null; missing objects stay null in the copy.
            if (this.m_Result != null) { clone.Result = this.m_Result.Clone(); }
            if (this.m_Fault != null) { clone.Fault = this.m_Fault.Clone(); }
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">StatusErrorInfo</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(StatusErrorInfo obj)
        {
            // A null argument returns false. Fields are compared in order: process name, status
            // ID, Result, then Fault.
            if (obj != null)
            {
                if ((this.m_ProcessName == null && obj.ProcessName != null) || (this.m_ProcessName != null && obj.ProcessName == null))
                {
                    return false;
                }
                if ((this.m_ProcessName != null && obj.ProcessName != null) && (!obj.ProcessName.Equals(this.m_ProcessName)))
                {
                    return false;
                }
                if ((this.m_StatusID == null && obj.StatusID != null) || (this.m_StatusID != null && obj.StatusID == null))
                {
                    return false;
                }
                if ((this.m_StatusID != null && obj.StatusID != null) && (!obj.StatusID.Equals(this.m_StatusID)))
                {
                    return false;
                }
                // For example, a Result here and none in obj returns false before any Result
                // contents are compared.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                // Content comparison is left to the Result type's own Equals, which is called only
                // when both exist.
                if ((this.m_Result != null && obj.Result != null) && (!obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }
                if ((this.m_Fault == null && obj.Fault != null) || (this.m_Fault != null && obj.Fault == null))
                {
                    return false;
                }
                if ((this.m_Fault != null && obj.Fault != null) && (!obj.Fault.Equals(this.m_Fault)))
                {
                    return false;
                }
                // Reached only when all four fields pass.
                return true;
            }
            else
            {
                // Never equal to null, even with every field unset.
                return false;
            }
        }

        #region StatusErrorInfo Property

        /// <summary>
        /// ProcessName
        /// </summary>
        public String ProcessName
        {
            get
            {
                return this.m_ProcessName;
            }
            set
            {
                this.m_ProcessName = value;
            }
        }

        /// <summary>
        /// StatusID
        /// </summary>
        public String StatusID
        {
            get
            {
                return this.m_StatusID;
            }
            set
            {
                this.m_StatusID = value;
            }
        }

        /// <summary>
        /// RejectInformation
        /// </summary>
        public IF.Common.ResultNS.Result Result
        {
            get
            {
                return this.m_Result;
            }
            // Stores the given object itself; edits made later through the caller's reference show
            // in this record.
            set
            {
                this.m_Result = value;
            }
        }

        /// <summary>
        /// ErrorInformation
        /// </summary>
        public IF.Common.FaultNS.Fault Fault
        {
            get
            {
                return this.m_Fault;
            }
            set
            {
                this.m_Fault = value;
            }
        }
        #endregion
    }
}
