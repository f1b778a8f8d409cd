/*
 * Models the response to a start-job confirmation: a Result and a DisplayError string, with XML
 * conversion delegated to DataModelsBase. Clone deep-copies the Result and shares the string.
 * Equals, an overload rather than an override, checks Result and then DisplayError and stops at
 * the first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS
{
    /// <summary>
    /// ResConfirmStartJob
    /// </summary>
    public class ResConfirmStartJob : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResConfirmStartJob()
        {
            // Result starts null; DisplayError is not set here and also defaults to null.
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
        public ResConfirmStartJob XmlDeserialize(String s) {
            // Narrows the base method's result to this type.
            return (ResConfirmStartJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResConfirmStartJob Clone()
        {
            ResConfirmStartJob copy = new ResConfirmStartJob();

            // Cloning is skipped when Result is null, so the copy's Result is null too.
            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            // Strings are immutable, so sharing DisplayError does not tie the copy to later
            // reassignments on the original.
            copy.DisplayError = m_DisplayError;
            return copy;
        }

        public Boolean Equals(ResConfirmStartJob obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Both null matches, one null fails, and otherwise Result's own Equals decides; a
            // false here ends the comparison before DisplayError is read.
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
            // The comparison is ordinal: two equal strings match, but a null and an empty string
            // do not.
            if (m_DisplayError == null && obj.DisplayError != null || m_DisplayError != null && obj.DisplayError == null)
            {
                return false;
            }
            else if (m_DisplayError != null && obj.DisplayError != null)
            {
                if (obj.DisplayError.Equals(m_DisplayError) == false)
                {
                    return false;
                }
            }

            return true;
        }

        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// A plain string with no enforced format; null is allowed.
        /// </summary>
        private  String m_DisplayError;
        /// <summary>
        /// DisplayError
        /// </summary>
        public  String DisplayError
        {
            get { return m_DisplayError; }
            set { m_DisplayError = value; }
        }

    }

}
