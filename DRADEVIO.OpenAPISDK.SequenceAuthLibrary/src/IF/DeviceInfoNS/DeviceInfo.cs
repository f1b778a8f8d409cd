/*
 * Gathers seventeen device-related values, from FunctionVersion and Result through scanner,
 * network, print and job-log data, into one root object that inherits XML conversion from
 * DataModelsBase. Sixteen fields are nested objects; the remaining one, InputStringLimitation, is
 * a plain string. All seventeen start as null, and any property left unassigned stays null, so
 * readers must check each property before using it. Clone and Equals both go through the fields in
 * declaration order, handing each nested object to its own Clone and Equals, and treating null as
 * an absent field that matches only another null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserContactNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS
{
    public class DeviceInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Each field below backs one public property of the same name, and the properties do
        /// nothing but read or write it.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        private Result m_Result;

        private DeviceInformation m_DeviceInformation;

        private ScannerInformation m_ScannerInformation;

        private OpenAPIInformation m_OpenAPIInformation;

        private AuthenticationInformation m_AuthenticationInformation;

        private PanelInformation m_PanelInformation;

        private NetworkInformation m_NetworkInformation;

        private ScanFunctionInformation m_ScanFunctionInformation;

        private UserContact m_UserContact;

        private SupportFunction m_SupportFunction;

        private HDD m_HDD;

        private AuthenticationDeviceList m_AuthenticationDeviceList;

        private Capability m_Capability;

        private PrintFunctionInformation m_PrintFunctionInformation;

        /// <summary>
        /// The only field that is a string rather than a nested object, so Clone copies it by
        /// reference and Equals compares it ordinally instead of delegating.
        /// </summary>
        private string m_InputStringLimitation;

        private JobLogInformation m_JobLogInformation;

        public DeviceInfo()
        {
            // Sets every nested-object field to null. m_InputStringLimitation is left out but, as
            // a reference field, already starts null, so all seventeen fields start null.
            m_FunctionVersion = null;
            m_Result = null;
            m_DeviceInformation = null;
            m_ScannerInformation = null;
            m_OpenAPIInformation = null;
            m_AuthenticationInformation = null;
            m_PanelInformation = null;
            m_NetworkInformation = null;
            m_ScanFunctionInformation = null;
            m_UserContact = null;
            m_SupportFunction = null;
            m_HDD = null;
            m_AuthenticationDeviceList = null;
            m_Capability = null;
            m_PrintFunctionInformation = null;
            // For every object here, null means not present. Clone and Equals rely on that by
            // skipping null fields and matching null only with null.
            m_JobLogInformation = null;
        }

        public string XmlSerialize()
        {
            // Declared without new, yet it still hides the base method, so a call through a
            // DataModelsBase reference runs the base directly. This body forwards to the base
            // anyway.
            return base.XmlSerialize();
        }

        public DeviceInfo XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object that isn't a
            // DeviceInfo, and passes a null result through as null.
            return (DeviceInfo)base.XmlDeserialize(s);
        }

        public DeviceInfo Clone()
        {
            // Begins from the all-null constructor, so any field that is null in the source stays
            // null in the copy without an explicit assignment.
            DeviceInfo newObj = new DeviceInfo();
            if (m_FunctionVersion != null)
            {
                // Each nested object is replaced by its own Clone result; how deep that copy goes
                // depends on each nested type.
                newObj.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                // Result.Clone shares ResultInfo and clones ErrorInfo only when one is present.
                newObj.Result = m_Result.Clone();
            }
            if (m_DeviceInformation != null)
            {
                newObj.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_ScannerInformation != null)
            {
                newObj.ScannerInformation = m_ScannerInformation.Clone();
            }
            if (m_OpenAPIInformation != null)
            {
                newObj.OpenAPIInformation = m_OpenAPIInformation.Clone();
            }
            if (m_AuthenticationInformation != null)
            {
                newObj.AuthenticationInformation = m_AuthenticationInformation.Clone();
            }
            if (m_PanelInformation != null)
            {
                newObj.PanelInformation = m_PanelInformation.Clone();
            }
            if (m_NetworkInformation != null)
            {
                newObj.NetworkInformation = m_NetworkInformation.Clone();
            }
            if (m_ScanFunctionInformation != null)
            {
                newObj.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
            }
            if (m_UserContact != null)
            {
                newObj.UserContact = m_UserContact.Clone();
            }
            if (m_SupportFunction != null)
            {
                newObj.SupportFunction = m_SupportFunction.Clone();
            }
            if (m_HDD != null)
            {
                newObj.HDD = m_HDD.Clone();
            }
            if (m_AuthenticationDeviceList != null)
            {
                // AuthenticationDeviceList is copied through its own Clone like the rest; whether
                // its items are copied depends on that method.
                newObj.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
            }
            if (m_Capability != null)
            {
                newObj.Capability = m_Capability.Clone();
            }
            if (m_PrintFunctionInformation != null)
            {
                newObj.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
            }
            // Copied without a null check, since assigning a null string is harmless. Strings are
            // immutable, so the copy can share the reference.
            newObj.InputStringLimitation = m_InputStringLimitation;
            if (m_JobLogInformation != null)
            {
                newObj.JobLogInformation = m_JobLogInformation.Clone();
            }
            return newObj;
        }

        /// <summary>
        /// This is a typed overload rather than an override of object.Equals. Only calls whose
        /// argument is statically typed as DeviceInfo reach it; an argument typed as object goes to
        /// the inherited Equals(object) instead.
        /// </summary>
        public bool Equals(DeviceInfo obj)
        {
            // A null argument is never equal, and every check below reads obj's properties, so
            // they need it to be non-null.
            if (obj != null)
            {
                // For each field, exactly one side being null means unequal, while both sides null
                // passes straight on to the next field.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null)
                || (m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    // Reached when both sides are present and FunctionVersion.Equals, called on
                    // obj's value with this object's value, reports a difference.
                    return false;
                }
                // Result is compared the same way, and its own Equals checks ResultInfo ordinally
                // and then ErrorInfo.
                if ((m_Result == null && obj.Result != null)
                || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                // DeviceInformation and the fields after it repeat the same two checks and return
                // at the first field that differs, so later fields are not compared once one
                // fails.
                if ((m_DeviceInformation == null && obj.DeviceInformation != null)
                || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(m_DeviceInformation))
                {
                    return false;
                }
                if ((m_ScannerInformation == null && obj.ScannerInformation != null)
                || (m_ScannerInformation != null && obj.ScannerInformation == null))
                {
                    return false;
                }
                else if (m_ScannerInformation != null && obj.ScannerInformation != null && !obj.ScannerInformation.Equals(m_ScannerInformation))
                {
                    return false;
                }
                if ((m_OpenAPIInformation == null && obj.OpenAPIInformation != null)
                || (m_OpenAPIInformation != null && obj.OpenAPIInformation == null))
                {
                    return false;
                }
                else if (m_OpenAPIInformation != null && obj.OpenAPIInformation != null && !obj.OpenAPIInformation.Equals(m_OpenAPIInformation))
                {
                    return false;
                }
                if ((m_AuthenticationInformation == null && obj.AuthenticationInformation != null)
                || (m_AuthenticationInformation != null && obj.AuthenticationInformation == null))
                {
                    return false;
                }
                else if (m_AuthenticationInformation != null && obj.AuthenticationInformation != null && !obj.AuthenticationInformation.Equals(m_AuthenticationInformation))
                {
                    return false;
                }
                if ((m_PanelInformation == null && obj.PanelInformation != null)
                || (m_PanelInformation != null && obj.PanelInformation == null))
                {
                    return false;
                }
                else if (m_PanelInformation != null && obj.PanelInformation != null && !obj.PanelInformation.Equals(m_PanelInformation))
                {
                    return false;
                }
                if ((m_NetworkInformation == null && obj.NetworkInformation != null)
                || (m_NetworkInformation != null && obj.NetworkInformation == null))
                {
                    return false;
                }
                else if (m_NetworkInformation != null && obj.NetworkInformation != null && !obj.NetworkInformation.Equals(m_NetworkInformation))
                {
                    return false;
                }
                if ((m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null)
                || (m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null))
                {
                    return false;
                }
                else if (m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null && !obj.ScanFunctionInformation.Equals(m_ScanFunctionInformation))
                {
                    return false;
                }
                if ((m_UserContact == null && obj.UserContact != null)
                || (m_UserContact != null && obj.UserContact == null))
                {
                    return false;
                }
                else if (m_UserContact != null && obj.UserContact != null && !obj.UserContact.Equals(m_UserContact))
                {
                    return false;
                }
                if ((m_SupportFunction == null && obj.SupportFunction != null)
                || (m_SupportFunction != null && obj.SupportFunction == null))
                {
                    return false;
                }
                else if (m_SupportFunction != null && obj.SupportFunction != null && !obj.SupportFunction.Equals(m_SupportFunction))
                {
                    return false;
                }
                if ((m_HDD == null && obj.HDD != null)
                || (m_HDD != null && obj.HDD == null))
                {
                    return false;
                }
                else if (m_HDD != null && obj.HDD != null && !obj.HDD.Equals(m_HDD))
                {
                    return false;
                }
                // AuthenticationDeviceList follows the same pattern. The order of checks only
                // affects which field ends the comparison first, not the result.
                if ((m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null)
                || (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null))
                {
                    return false;
                }
                else if (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null && !obj.AuthenticationDeviceList.Equals(m_AuthenticationDeviceList))
                {
                    return false;
                }
                if ((m_Capability == null && obj.Capability != null)
                || (m_Capability != null && obj.Capability == null))
                {
                    return false;
                }
                else if (m_Capability != null && obj.Capability != null && !obj.Capability.Equals(m_Capability))
                {
                    return false;
                }
                if ((m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null)
                || (m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null))
                {
                    return false;
                }
                else if (m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null && !obj.PrintFunctionInformation.Equals(m_PrintFunctionInformation))
                {
                    return false;
                }
                // InputStringLimitation is the one string field and is compared with
                // string.Equals, which is ordinal and case-sensitive, so "A" and "a" differ.
                if ((m_InputStringLimitation == null && obj.InputStringLimitation != null)
                || (m_InputStringLimitation != null && obj.InputStringLimitation == null))
                {
                    return false;
                }
                else if (m_InputStringLimitation != null && obj.InputStringLimitation != null && !obj.InputStringLimitation.Equals(m_InputStringLimitation))
                {
                    return false;
                }
                // JobLogInformation is checked last, so reaching the return below means all
                // seventeen fields matched.
                if ((m_JobLogInformation == null && obj.JobLogInformation != null)
                || (m_JobLogInformation != null && obj.JobLogInformation == null))
                {
                    return false;
                }
                else if (m_JobLogInformation != null && obj.JobLogInformation != null && !obj.JobLogInformation.Equals(m_JobLogInformation))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public FunctionVersion FunctionVersion
        {
            get
            {
                // Getters return the stored instance itself, so modifying a returned nested object
                // changes this DeviceInfo as well.
                return m_FunctionVersion;
            }
            set
            {
                // Setters store the given reference without copying or checking, so the caller and
                // this object share the nested instance. Use Clone first when an independent copy
                // is needed.
                m_FunctionVersion = value;
            }
        }

        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                // A null Result is allowed; Equals then matches only another DeviceInfo whose
                // Result is also null.
                m_Result = value;
            }
        }

        public DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            set
            {
                m_DeviceInformation = value;
            }
        }

        public ScannerInformation ScannerInformation
        {
            get
            {
                return m_ScannerInformation;
            }
            set
            {
                m_ScannerInformation = value;
            }
        }

        public OpenAPIInformation OpenAPIInformation
        {
            get
            {
                return m_OpenAPIInformation;
            }
            set
            {
                m_OpenAPIInformation = value;
            }
        }

        public AuthenticationInformation AuthenticationInformation
        {
            get
            {
                return m_AuthenticationInformation;
            }
            set
            {
                m_AuthenticationInformation = value;
            }
        }

        public PanelInformation PanelInformation
        {
            get
            {
                return m_PanelInformation;
            }
            set
            {
                m_PanelInformation = value;
            }
        }

        public NetworkInformation NetworkInformation
        {
            get
            {
                return m_NetworkInformation;
            }
            set
            {
                m_NetworkInformation = value;
            }
        }

        public ScanFunctionInformation ScanFunctionInformation
        {
            get
            {
                return m_ScanFunctionInformation;
            }
            set
            {
                m_ScanFunctionInformation = value;
            }
        }

        public UserContact UserContact
        {
            get
            {
                return m_UserContact;
            }
            set
            {
                m_UserContact = value;
            }
        }

        public SupportFunction SupportFunction
        {
            get
            {
                return m_SupportFunction;
            }
            set
            {
                m_SupportFunction = value;
            }
        }

        public HDD HDD
        {
            get
            {
                return m_HDD;
            }
            set
            {
                m_HDD = value;
            }
        }

        public AuthenticationDeviceList AuthenticationDeviceList
        {
            get
            {
                return m_AuthenticationDeviceList;
            }
            set
            {
                m_AuthenticationDeviceList = value;
            }
        }

        public Capability Capability
        {
            get
            {
                return m_Capability;
            }
            set
            {
                m_Capability = value;
            }
        }

        public PrintFunctionInformation PrintFunctionInformation
        {
            get
            {
                return m_PrintFunctionInformation;
            }
            set
            {
                m_PrintFunctionInformation = value;
            }
        }

        public string InputStringLimitation
        {
            get
            {
                return m_InputStringLimitation;
            }
            set
            {
                // Takes any string, null included; nothing here enforces a format or length on
                // this value.
                m_InputStringLimitation = value;
            }
        }

        public JobLogInformation JobLogInformation
        {
            get
            {
                return m_JobLogInformation;
            }
            set
            {
                // Like the other setters, this stores null as readily as an object, and Equals and
                // Clone both treat that as an absent field.
                m_JobLogInformation = value;
            }
        }
    }
}
