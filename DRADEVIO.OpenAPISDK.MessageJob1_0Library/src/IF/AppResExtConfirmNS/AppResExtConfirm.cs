/*
 * Models a response made of a function version, a result, a free-form item string, a job log
 * status and log file info, and turns it to and from XML through the base data-model class.
 * Callers fill it through the properties and then call XmlSerialize, or parse text with
 * XmlDeserialize and use the returned object. Clone and Equals walk the same five members in the
 * same order and hand each non-null child to its own Clone or Equals. A second small class in this
 * namespace holds a job log state and a progress rate as strings.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.LogFileInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private string m_Item;
        private JobLogStatus m_JobLogStatus;
        private LogFileInfo m_LogFileInfo;

        /// <summary>
        /// Nulls every child reference, and m_Item keeps its default null, so a new instance has
        /// nothing set and equals another new instance.
        /// </summary>
        public AppResExtConfirm()
        {
            m_FunctionVersion = null;
            m_Result = null;
            m_JobLogStatus = null;
            m_LogFileInfo = null;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Delegates parsing to the base class and casts its result. A result of another runtime
        /// type raises InvalidCastException, and a null result comes back as null.
        /// </summary>
        public AppResExtConfirm XmlDeserialize(string s)
        {
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Produces a copy in which each non-null child is replaced by its own Clone result and a
        /// null child stays null. Item shares the immutable string.
        /// </summary>
        public AppResExtConfirm Clone()
        {
            AppResExtConfirm ret = new AppResExtConfirm();
            if (null != m_FunctionVersion)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_Result)
            {
                ret.Result = m_Result.Clone();
            }
            ret.Item = m_Item;
            if (null != m_JobLogStatus)
            {
                ret.JobLogStatus = m_JobLogStatus.Clone();
            }
            if (null != m_LogFileInfo)
            {
                ret.LogFileInfo = m_LogFileInfo.Clone();
            }
            return ret;
        }

        /// <summary>
        /// Compares the five members in declaration order and returns at the first difference. For
        /// each member, the first test rejects a pair where only one side is null, and the second
        /// calls the child's Equals only when both are set, so two nulls count as equal. The cast
        /// to object makes the null test a plain reference check. Because this is an overload and
        /// not an override of object.Equals, it runs only when the argument is statically typed
        /// AppResExtConfirm.
        /// </summary>
        public bool Equals(AppResExtConfirm obj)
        {
            if (null != (object)obj)
            {
                if (null == m_FunctionVersion && null != obj.FunctionVersion
                    || null != m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                if (null != m_FunctionVersion && null != obj.FunctionVersion
                    && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (null == m_Result && null != obj.Result
                    || null != m_Result && null == obj.Result)
                {
                    return false;
                }
                if (null != m_Result && null != obj.Result
                    && !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                if (null == m_Item && null != obj.Item
                    || null != m_Item && null == obj.Item)
                {
                    return false;
                }
                // Item uses ordinal, case-sensitive string comparison.
                if (null != m_Item && null != obj.Item
                    && !obj.Item.Equals(m_Item))
                {
                    return false;
                }
                if (null == m_JobLogStatus && null != obj.JobLogStatus
                    || null != m_JobLogStatus && null == obj.JobLogStatus)
                {
                    return false;
                }
                if (null != m_JobLogStatus && null != obj.JobLogStatus
                    && !obj.JobLogStatus.Equals(m_JobLogStatus))
                {
                    return false;
                }
                if (null == m_LogFileInfo && null != obj.LogFileInfo
                    || null != m_LogFileInfo && null == obj.LogFileInfo)
                {
                    return false;
                }
                if (null != m_LogFileInfo && null != obj.LogFileInfo
                    && !obj.LogFileInfo.Equals(m_LogFileInfo))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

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

        public LogFileInfo LogFileInfo
        {
            get { return m_LogFileInfo; }
            set { m_LogFileInfo = value; }
        }
    }

    /// <summary>
    /// This is a separate type from the JobLogStatus in the device report namespace even though the
    /// members match, so a value of one cannot be assigned to the other.
    /// </summary>
    public class JobLogStatus
    {
        private string m_State;
        private string m_ProgressRate;
        public JobLogStatus()
        {
        }

        public JobLogStatus Clone()
        {
            JobLogStatus ret = new JobLogStatus();
            ret.State = m_State;
            ret.ProgressRate = m_ProgressRate;
            return ret;
        }

        /// <summary>
        /// Uses the same null-or-equal rule for each field as above. State and ProgressRate are
        /// text, so "50" and "050" differ.
        /// </summary>
        public bool Equals(JobLogStatus obj)
        {
            if (null != obj)
            {
                if (null == m_State && null != obj.State
                    || null != m_State && null == obj.State)
                {
                    return false;
                }
                if (null != m_State && null != obj.State
                    && !obj.State.Equals(m_State))
                {
                    return false;
                }
                if (null == m_ProgressRate && null != obj.ProgressRate
                    || null != m_ProgressRate && null == obj.ProgressRate)
                {
                    return false;
                }
                if (null != m_ProgressRate && null != obj.ProgressRate
                    && !obj.ProgressRate.Equals(m_ProgressRate))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string State
        {
            get { return m_State; }
            set { m_State = value; }
        }

        public string ProgressRate
        {
            get { return m_ProgressRate; }
            set { m_ProgressRate = value; }
        }
    }
}
