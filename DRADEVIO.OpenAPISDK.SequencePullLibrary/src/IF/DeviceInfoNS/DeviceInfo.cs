/*
 * Holds the device-information reply as a tree of optional sections, one field per section, plus a
 * JobLogInformation type used as one of those sections. DeviceInfo reaches XML through its
 * DataModelsBase base class, forwarding both serialize and deserialize calls. Clone and Equals
 * walk the sixteen element fields in the same order. A null field means the section is absent:
 * Clone leaves it null in the copy, and Equals treats two nulls as a match but null against a
 * value as a mismatch. Nested sections are copied and compared through their own Clone and Equals
 * methods, so how deep a copy or comparison goes depends on those types.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.UserContactNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LogVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS
{
    public class DeviceInfo : DataModelsBase
    {
        // Elements
        private Result m_Result;
        /// <summary>
        /// Each element field starts as null and stays null until it is assigned through its
        /// property; no member here creates a default section.
        /// </summary>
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
        /// The only element held as a plain string rather than a section object. The constructor
        /// does not assign it, but as a reference field it already starts as null, so a new
        /// instance has all sixteen elements null.
        /// </summary>
        private String m_InputStringLimitation;
        private JobLogInformation m_JobLogInformation;

        /// <summary>
        /// constructor
        /// </summary>
        public DeviceInfo()
        {
            // These assignments match the fields' default values, so a freshly built DeviceInfo
            // has every section absent, including the one Clone starts from.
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
            m_JobLogInformation = null;
        }

        /// <summary>
        /// XML conversion
        /// </summary>
        /// <returns>Conversion result (XML character string / null in the case of failure in conversion)</returns>
        public String XmlSerialize()
        {
            // All conversion work is done by the DataModelsBase implementation; this method adds
            // no steps of its own.
            return base.XmlSerialize();
        }

        /// <summary>
        /// To object (conversion from XML to object)
        /// </summary>
        /// <param name="s">Character string of XML</param>
        /// <returns>Conversion result (object of DeviceInfo / null in the case of failure in conversion)</returns>
        public DeviceInfo XmlDeserialize(String s)
        {
            // The base result is cast back to DeviceInfo. A null result passes through the cast as
            // null, while an object of any other type would make the cast throw
            // InvalidCastException.
            return (DeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>DeviceInfo</returns>
        public DeviceInfo Clone()
        {
            // Clone builds a fresh instance whose sections are all null and then fills only those
            // that are set here. Absent sections therefore stay absent in the copy instead of
            // becoming empty objects.
            DeviceInfo o = new DeviceInfo();

            if (m_Result != null)
            {
                // Each section is copied with its own Clone, so later changes to a section of the
                // copy do not reach this instance, as far as those Clone methods copy deeply.
                o.Result = m_Result.Clone();
            }

            if (m_DeviceInformation != null)
            {
                o.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_ScannerInformation != null)
            {
                o.ScannerInformation = m_ScannerInformation.Clone();
            }

            if (m_OpenAPIInformation != null)
            {
                o.OpenAPIInformation = m_OpenAPIInformation.Clone();
            }

            if (m_AuthenticationInformation != null)
            {
                o.AuthenticationInformation = m_AuthenticationInformation.Clone();
            }

            if (m_PanelInformation != null)
            {
                o.PanelInformation = m_PanelInformation.Clone();
            }

            if (m_NetworkInformation != null)
            {
                o.NetworkInformation = m_NetworkInformation.Clone();
            }

            if (m_ScanFunctionInformation != null)
            {
                o.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
            }

            if (m_UserContact != null)
            {
                o.UserContact = m_UserContact.Clone();
            }

            if (m_SupportFunction != null)
            {
                o.SupportFunction = m_SupportFunction.Clone();
            }

            if (m_HDD != null)
            {
                o.HDD = m_HDD.Clone();
            }

            if (m_AuthenticationDeviceList != null)
            {
                o.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
            }

            if (m_Capability != null)
            {
                o.Capability = m_Capability.Clone();
            }

            if (m_PrintFunctionInformation != null)
            {
                o.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
            }

            if (m_InputStringLimitation != null)
            {
                // Strings are immutable in .NET, so sharing the same string reference gives the
                // copy an independent value without duplicating it. The null check only mirrors
                // the other sections, since assigning null would leave the field null anyway.
                o.InputStringLimitation = m_InputStringLimitation;
            }

            if (m_JobLogInformation != null)
            {
                // JobLogInformation is copied through its Clone below, which in turn clones its
                // LogVersion, so the copy reaches two levels for this element.
                o.JobLogInformation = m_JobLogInformation.Clone();
            }

            // Only the sixteen fields declared in this class are copied; any state kept in
            // DataModelsBase is not copied by this method.
            return o;
        }

        /// <summary>
        ///  Check for matching class content
        /// </summary>
        /// <param name="obj">Class instance to be checked</param>
        /// <returns>true: match,false : not match</returns>
        public Boolean Equals(DeviceInfo obj)
        {
            // This method is an overload taking DeviceInfo, not an override of
            // Object.Equals(object), so it is picked only when the argument's static type is
            // DeviceInfo. A null argument yields false. Otherwise the sixteen elements are checked
            // in declaration order, and the first mismatch returns false at once.
            if (obj != null)
            {
                // This condition is true when exactly one side has the section, which counts as a
                // mismatch. If both are null the section matches and the check moves on to the
                // next element. For example, if this.Result is null and obj.Result is set, the
                // method returns false here without looking at any other element.
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
                {
                    // Returning early skips all remaining elements, so the order of the checks
                    // changes only how much work is done, not the result.
                    return false;
                }
                else if (m_Result != null && obj.Result != null)
                {
                    // The comparison runs as obj's section against this section and delegates to
                    // the section type's Equals; the same pattern repeats for each element below.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }

                if (m_DeviceInformation == null && obj.DeviceInformation != null || m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                    {
                        return false;
                    }
                }

                if (m_ScannerInformation == null && obj.ScannerInformation != null || m_ScannerInformation != null && obj.ScannerInformation == null)
                {
                    return false;
                }
                else if (m_ScannerInformation != null && obj.ScannerInformation != null)
                {
                    if (!obj.ScannerInformation.Equals(this.m_ScannerInformation))
                    {
                        return false;
                    }
                }

                if (m_OpenAPIInformation == null && obj.OpenAPIInformation != null || m_OpenAPIInformation != null && obj.OpenAPIInformation == null)
                {
                    return false;
                }
                else if (m_OpenAPIInformation != null && obj.OpenAPIInformation != null)
                {
                    if (!obj.OpenAPIInformation.Equals(this.m_OpenAPIInformation))
                    {
                        return false;
                    }
                }

                if (m_AuthenticationInformation == null && obj.AuthenticationInformation != null || m_AuthenticationInformation != null && obj.AuthenticationInformation == null)
                {
                    return false;
                }
                else if (m_AuthenticationInformation != null && obj.AuthenticationInformation != null)
                {
                    if (!obj.AuthenticationInformation.Equals(this.m_AuthenticationInformation))
                    {
                        return false;
                    }
                }

                if (m_PanelInformation == null && obj.PanelInformation != null || m_PanelInformation != null && obj.PanelInformation == null)
                {
                    return false;
                }
                else if (m_PanelInformation != null && obj.PanelInformation != null)
                {
                    if (!obj.PanelInformation.Equals(this.m_PanelInformation))
                    {
                        return false;
                    }
                }

                if (m_NetworkInformation == null && obj.NetworkInformation != null || m_NetworkInformation != null && obj.NetworkInformation == null)
                {
                    return false;
                }
                else if (m_NetworkInformation != null && obj.NetworkInformation != null)
                {
                    if (!obj.NetworkInformation.Equals(this.m_NetworkInformation))
                    {
                        return false;
                    }
                }

                if (m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null || m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null)
                {
                    return false;
                }
                else if (m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null)
                {
                    if (!obj.ScanFunctionInformation.Equals(this.m_ScanFunctionInformation))
                    {
                        return false;
                    }
                }

                if (m_UserContact == null && obj.UserContact != null || m_UserContact != null && obj.UserContact == null)
                {
                    return false;
                }
                else if (m_UserContact != null && obj.UserContact != null)
                {
                    if (!obj.UserContact.Equals(this.m_UserContact))
                    {
                        return false;
                    }
                }

                if (m_SupportFunction == null && obj.SupportFunction != null || m_SupportFunction != null && obj.SupportFunction == null)
                {
                    return false;
                }
                else if (m_SupportFunction != null && obj.SupportFunction != null)
                {
                    if (!obj.SupportFunction.Equals(this.m_SupportFunction))
                    {
                        return false;
                    }
                }

                if (m_HDD == null && obj.HDD != null || m_HDD != null && obj.HDD == null)
                {
                    return false;
                }
                else if (m_HDD != null && obj.HDD != null)
                {
                    if (!obj.HDD.Equals(this.m_HDD))
                    {
                        return false;
                    }
                }

                if (m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null || m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null)
                {
                    return false;
                }
                else if (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null)
                {
                    if (!obj.AuthenticationDeviceList.Equals(this.m_AuthenticationDeviceList))
                    {
                        return false;
                    }
                }

                if (m_Capability == null && obj.Capability != null || m_Capability != null && obj.Capability == null)
                {
                    return false;
                }
                else if (m_Capability != null && obj.Capability != null)
                {
                    if (!obj.Capability.Equals(this.m_Capability))
                    {
                        return false;
                    }
                }

                if (m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null || m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null)
                {
                    return false;
                }
                else if (m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null)
                {
                    if (!obj.PrintFunctionInformation.Equals(this.m_PrintFunctionInformation))
                    {
                        return false;
                    }
                }

                // The string element follows the same null rules: two nulls match, and one null
                // against a value does not.
                if (m_InputStringLimitation == null && obj.InputStringLimitation != null || m_InputStringLimitation != null && obj.InputStringLimitation == null)
                {
                    return false;
                }
                else if (m_InputStringLimitation != null && obj.InputStringLimitation != null)
                {
                    // String.Equals is an ordinal, case-sensitive comparison, so for example "ABC"
                    // and "abc" are a mismatch and Equals returns false.
                    if (!obj.InputStringLimitation.Equals(this.m_InputStringLimitation))
                    {
                        return false;
                    }
                }

                if (m_JobLogInformation == null && obj.JobLogInformation != null || m_JobLogInformation != null && obj.JobLogInformation == null)
                {
                    return false;
                }
                else if (m_JobLogInformation != null && obj.JobLogInformation != null)
                {
                    if (!obj.JobLogInformation.Equals(this.m_JobLogInformation))
                    {
                        return false;
                    }
                }

                // Reached only when all sixteen elements were either absent on both sides or
                // compared equal.
                return true;

            }
            else
            {
                // A null argument never matches, even though a section that is null on both sides
                // does.
                return false;
            }

        }

        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            // The properties store and return the given reference directly, with no copy or
            // validation. A caller that keeps the object it assigned can still change this
            // instance's section; use Clone for an independent copy.
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// Device Information
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// Scanner Information
        /// </summary>
        public ScannerInformation ScannerInformation
        {
            get { return m_ScannerInformation; }
            set { m_ScannerInformation = value; }
        }

        /// <summary>
        /// OpenAPI Information
        /// </summary>
        public OpenAPIInformation OpenAPIInformation
        {
            get { return m_OpenAPIInformation; }
            set { m_OpenAPIInformation = value; }
        }

        /// <summary>
        /// Authentication Information
        /// </summary>
        public AuthenticationInformation AuthenticationInformation
        {
            get { return m_AuthenticationInformation; }
            set { m_AuthenticationInformation = value; }
        }

        /// <summary>
        /// Panel Information
        /// </summary>
        public PanelInformation PanelInformation
        {
            get { return m_PanelInformation; }
            set { m_PanelInformation = value; }
        }

        /// <summary>
        /// Network Information
        /// </summary>
        public NetworkInformation NetworkInformation
        {
            get { return m_NetworkInformation; }
            set { m_NetworkInformation = value; }
        }

        /// <summary>
        /// Scan Function Information
        /// </summary>
        public ScanFunctionInformation ScanFunctionInformation
        {
            get { return m_ScanFunctionInformation; }
            set { m_ScanFunctionInformation = value; }
        }

        /// <summary>
        /// User Contact
        /// </summary>
        public UserContact UserContact
        {
            get { return m_UserContact; }
            set { m_UserContact = value; }
        }

        /// <summary>
        /// Support Function
        /// </summary>
        public SupportFunction SupportFunction
        {
            get { return m_SupportFunction; }
            set { m_SupportFunction = value; }
        }

        /// <summary>
        /// HDD
        /// </summary>
        public HDD HDD
        {
            get { return m_HDD; }
            set { m_HDD = value; }
        }

        /// <summary>
        /// Authentication Device List
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            get { return m_AuthenticationDeviceList; }
            set { m_AuthenticationDeviceList = value; }
        }

        /// <summary>
        /// Capability
        /// </summary>
        public Capability Capability
        {
            get { return m_Capability; }
            set { m_Capability = value; }
        }

        /// <summary>
        /// Print function Information
        /// </summary>
        public PrintFunctionInformation PrintFunctionInformation
        {
            get { return m_PrintFunctionInformation; }
            set { m_PrintFunctionInformation = value; }
        }

        /// <summary>
        /// Character code allowed by the device
        /// </summary>
        public String InputStringLimitation
        {
            // The value is kept as given, including null or an empty string. Clone and Equals
            // treat null as absent but an empty string as a set value, so "" and null compare as a
            // mismatch.
            get { return m_InputStringLimitation; }
            set { m_InputStringLimitation = value; }
        }

        /// <summary>
        /// Job log information
        /// </summary>
        public JobLogInformation JobLogInformation
        {
            // Job log data lives in its own JobLogInformation wrapper, defined below, whose single
            // LogVersion element follows the same null and copy rules.
            get { return m_JobLogInformation; }
            set { m_JobLogInformation = value; }
        }

    }

    /// <summary>
    /// Data class for job log information
    /// </summary>
    public class JobLogInformation
    {
        // Element
        private LogVersion m_LogVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public JobLogInformation()
        {
            // Unlike DeviceInfo, this class does not derive from DataModelsBase and has no XML
            // methods here. The constructor only leaves LogVersion absent, which matches the
            // field's default.
            m_LogVersion = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>JobLogInformation</returns>
        public JobLogInformation Clone()
        {
            // A null LogVersion stays null in the copy; a set one is copied through
            // LogVersion.Clone rather than shared.
            JobLogInformation o = new JobLogInformation();

            if (m_LogVersion != null)
            {
                o.LogVersion = m_LogVersion.Clone();
            }

            return o;
        }

        /// <summary>
        ///  Check for matching class content
        /// </summary>
        /// <param name="obj">Class instance to be checked</param>
        /// <returns>true: match,false : not match</returns>
        public Boolean Equals(JobLogInformation obj)
        {
            // Same overload pattern as DeviceInfo.Equals: a null argument is false, LogVersion
            // null on both sides is a match, one null is a mismatch, and two set values are
            // compared by LogVersion's Equals.
            if (obj != null)
            {
                if (m_LogVersion == null && obj.LogVersion != null || m_LogVersion != null && obj.LogVersion == null)
                {
                    return false;
                }
                else if (m_LogVersion != null && obj.LogVersion != null)
                {
                    // The argument's LogVersion receives the call, mirroring the direction used in
                    // DeviceInfo.Equals.
                    if (!obj.LogVersion.Equals(this.m_LogVersion))
                    {
                        return false;
                    }
                }

                // With only one element, reaching here means LogVersion was absent on both sides
                // or compared equal.
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Version
        /// </summary>
        public LogVersion LogVersion
        {
            // Setting null marks the version as absent; an assigned object is stored by reference.
            get { return m_LogVersion; }
            set { m_LogVersion = value; }
        }

    }

}
