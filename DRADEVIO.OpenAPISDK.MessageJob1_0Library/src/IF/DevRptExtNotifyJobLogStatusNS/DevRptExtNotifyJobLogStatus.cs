/*
 * Models a report that carries a function version, an application registration, device
 * information, a job log status and log file info, and converts it to and from XML through the
 * base data-model class. The outer class only aggregates: Clone and Equals visit the five members
 * in declaration order and hand each non-null one to its own Clone or Equals. Two helper classes
 * follow, one holding a Node string and one holding a state and a progress rate, and both compare
 * their strings ordinally. The JobLogStatus referenced here is the one declared in this namespace.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.LogFileInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevRptExtNotifyJobLogStatusNS
{
    public class DevRptExtNotifyJobLogStatus : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private JobLogStatus m_JobLogStatus;
        private LogFileInfo m_LogFileInfo;

        /// <summary>
        /// Leaves every member null, so a new report has nothing set and equals another new report.
        /// </summary>
        public DevRptExtNotifyJobLogStatus()
        {
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_JobLogStatus = null;
            m_LogFileInfo = null;
        }

        /// <summary>
        /// Returns whatever text the base serializer produces for the current property values.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Parses through the base class and casts the result. An object of another runtime type
        /// raises InvalidCastException, and a null result comes back as null.
        /// </summary>
        public DevRptExtNotifyJobLogStatus XmlDeserialize(string s)
        {
            return (DevRptExtNotifyJobLogStatus)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Replaces each set member with its own Clone result, and unset members stay null.
        /// </summary>
        public DevRptExtNotifyJobLogStatus Clone()
        {
            DevRptExtNotifyJobLogStatus ret = new DevRptExtNotifyJobLogStatus();
            if (null != m_FunctionVersion)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_ApplicationRegistration)
            {
                ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (null != m_DeviceInformation)
            {
                ret.DeviceInformation = m_DeviceInformation.Clone();
            }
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
        /// Returns false for null, which is checked by reference through the object cast. Then, for
        /// each member in turn, exactly one side null fails, both set but unequal fails, and both
        /// null passes. The first mismatch returns at once, so later members are not visited. As an
        /// overload, this runs only when the argument's static type is this class; object.Equals
        /// and collections still compare by reference.
        /// </summary>
        public bool Equals(DevRptExtNotifyJobLogStatus obj)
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
                if (null == m_ApplicationRegistration && null != obj.ApplicationRegistration
                    || null != m_ApplicationRegistration && null == obj.ApplicationRegistration)
                {
                    return false;
                }
                if (null != m_ApplicationRegistration && null != obj.ApplicationRegistration
                    && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                {
                    return false;
                }
                if (null == m_DeviceInformation && null != obj.DeviceInformation
                    || null != m_DeviceInformation && null == obj.DeviceInformation)
                {
                    return false;
                }
                if (null != m_DeviceInformation && null != obj.DeviceInformation
                    && !obj.DeviceInformation.Equals(m_DeviceInformation))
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

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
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
    /// Holds a single Node string; empty and null are different values for Equals.
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_Node;
        public ApplicationRegistration()
        {
        }
        /// <summary>
        /// Copying the string reference is a full copy.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.Node = m_Node;
            return ret;
        }

        /// <summary>
        /// A null argument gives false. Otherwise Node must be null on both sides or ordinally
        /// equal.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (null != obj)
            {
                if (null == m_Node && null != obj.Node
                    || null != m_Node && null == obj.Node)
                {
                    return false;
                }
                if (null != m_Node && null != obj.Node
                    && !obj.Node.Equals(m_Node))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        public string Node
        {
            get
            {
                return m_Node;
            }
            set
            {
                m_Node = value;
            }
        }
    }

    /// <summary>
    /// This has the same shape as the JobLogStatus used by the confirm response but is a separate
    /// type, so values must be copied field by field between the two.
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
        /// After the null check, State is compared before ProgressRate. Each must be null on both
        /// sides or match ordinally, so a ProgressRate of "100" and one of "100%" differ.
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

        /// <summary>
        /// ProgressRate is text, and no numeric range is enforced.
        /// </summary>
        public string ProgressRate
        {
            get { return m_ProgressRate; }
            set { m_ProgressRate = value; }
        }
    }
}
