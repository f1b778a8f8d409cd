using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS
{
    /// <summary>
    /// Confirm the reception data and notify a result
    /// </summary>
    public class ResConfirm : CommonLibrary.IF.DataModelsBase
    {

        /// <summary>
        /// Confirm the result of receiving
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Item which receives incorrect value.
        /// </summary>
        private String m_Item;

        /// <summary>
        /// Receive JobLogStatus.
        /// </summary>
        private JobLogStatus m_JobLogStatus;

        /// <summary>
        /// LogFileInfo is covered by Clone and Equals like the other members.
        /// </summary>
        private Common.LogFileInfoNS.LogFileInfo m_LogFileInfo;


        public Common.LogFileInfoNS.LogFileInfo LogFileInfo
        {
	        get { return m_LogFileInfo;}
	        set { m_LogFileInfo = value;}
        }

        /// <summary>
        /// Item is not set here, so it starts null through the field default.
        /// </summary>
        public ResConfirm()
        {
            m_Result = null;
            m_JobLogStatus = null;

            m_LogFileInfo = null;
        }
        #region method
        /// <summary>
        /// Serialize by XmlSeriaize
        /// </summary>
        /// <returns>Serialized Xml character column</returns>
        public String XmlSerialize()
        {
            // This hides the base method without the new modifier, so the compiler warns. Callers
            // that hold a base reference still reach the base version.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize by XmlDeseriaize
        /// </summary>
        /// <param name="s">Serialized Xml character column</param>
        /// <returns>Deserialized instance of ResConfirm class</returns>
        public ResConfirm XmlDeserialize(String s)
        {
            // The cast needs the base deserializer to produce a ResConfirm. Any other type throws
            // InvalidCastException.
            return (ResConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns>Cloned instance</returns>
        public ResConfirm Clone()
        {
            // This is a deep copy. Result, JobLogStatus and LogFileInfo are cloned, and Item is
            // shared, which is harmless because strings are immutable.
            ResConfirm target = new ResConfirm();

            //Copy
            if (null != this.m_Result)
            {
                target.Result = this.m_Result.Clone();
            }

            target.Item = this.m_Item;

            if (null != this.m_JobLogStatus)
            {
                target.JobLogStatus = this.m_JobLogStatus.Clone();
            }


            if (null != this.m_LogFileInfo)
            {
                target.LogFileInfo = this.m_LogFileInfo.Clone();
            }

            return target;
        }

        /// <summary>
        /// Compare
        /// </summary>
        /// <param name="obj">ResConfirm class instance</param>
        /// <returns>true: The compare object instance and value is the same.
        /// false: The compare object instance or value is not the same.</returns>
        public bool Equals(ResConfirm obj)
        {
            // Two objects are equal only when each member is null on both sides or equal by value.
            // A null argument gives false.
            if (null != obj)
            {
                //Result
                if (null == this.m_Result && null != obj.Result || null != this.m_Result && null == obj.Result) { return false; }
                // The argument's member is compared against this one's, so the member type's
                // Equals decides the result.
                if (null != this.m_Result && null != obj.Result) { if (!obj.Result.Equals(this.m_Result)) { return false; } }

                //Item
                if (null == this.m_Item && null != obj.Item || null != this.m_Item && null == obj.Item) { return false; }
                if (null != this.m_Item && null != obj.Item) { if (!obj.Item.Equals(this.m_Item)) { return false; } }

                //JobLogStatus
                if (null == this.m_JobLogStatus && null != obj.JobLogStatus || null != this.m_JobLogStatus && null == obj.JobLogStatus) { return false; }
                if (null != this.m_JobLogStatus && null != obj.JobLogStatus) { if (!obj.JobLogStatus.Equals(this.m_JobLogStatus)) { return false; } }

                //LogFileInfo
                if (null == this.m_LogFileInfo && null != obj.LogFileInfo || null != this.m_LogFileInfo && null == obj.LogFileInfo) { return false; }
                if (null != this.m_LogFileInfo && null != obj.LogFileInfo) { if (!obj.LogFileInfo.Equals(this.m_LogFileInfo)) { return false; } }

                return true;
            }

            return false;
        }
        #endregion

        #region property
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        public string Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }

        public JobLogStatus JobLogStatus
        {
            get { return m_JobLogStatus; }
            set { m_JobLogStatus = value; }
        }
        #endregion
    }
}
