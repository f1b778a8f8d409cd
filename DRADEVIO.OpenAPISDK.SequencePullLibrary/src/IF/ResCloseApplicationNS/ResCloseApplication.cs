/*
 * Models the response to closing an application, holding a FunctionVersion and a Result, with XML
 * conversion delegated to DataModelsBase. Clone builds a deep copy by calling Clone on each
 * non-null member. Equals compares FunctionVersion before Result and returns false at the first
 * mismatch. It is an overload for this type only, so Object.Equals and == keep reference
 * semantics.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseApplicationNS
{
    /// <summary>
    /// ResCloseApplication
    /// </summary>
    public class ResCloseApplication : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResCloseApplication()
        {
            // Both members start null, so a new response has neither a version nor a result until
            // they are set or deserialized.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// Object serialization
        /// </summary>
        /// <returns>Serialized results</returns>
        public String XmlSerialize() {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Object deserialize
        /// </summary>
        /// <returns>Deserialized results</returns>
        public ResCloseApplication XmlDeserialize(String s) {
            // Narrows the base method's result to this type.
            return (ResCloseApplication)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResCloseApplication Clone()
        {
            ResCloseApplication copy = new ResCloseApplication();

            // Each member is cloned only when present; a null member stays null in the copy.
            if (m_FunctionVersion != null)
            {
                copy.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            return copy;
        }

        public Boolean Equals(ResCloseApplication obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Each member follows the same null rules: both null matches, exactly one null fails,
            // and otherwise the member type's Equals decides. Example: if this FunctionVersion is
            // null and the argument's is set, false is returned before Result is looked at.
            if (m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null)
            {
                return false;
            }
            else if (m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                if (obj.FunctionVersion.Equals(m_FunctionVersion) == false)
                {
                    return false;
                }
            }
            if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
            {
                return false;
            }
            else if (m_Result != null && obj.Result != null)
            {
                if (obj.Result.Equals(m_Result) == false)
                {
                    return false;
                }
            }

            return true;
        }

        private  DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// FunctionVersion
        /// </summary>
        public  DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// This is the same Result type as the other responses in this library.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

    }

}
