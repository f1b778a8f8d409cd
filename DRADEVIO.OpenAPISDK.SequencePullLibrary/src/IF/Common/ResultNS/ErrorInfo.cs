/*
 * Holds an error's Code and Description strings, either of which may be null; Result carries one
 * as an optional member and copies and compares it through the methods here.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        private string m_Code;
        private string m_Description;

        public ErrorInfo()
        {
        }

        /// <summary>
        /// Both strings are copied by reference, which gives an independent copy since strings are
        /// immutable.
        /// </summary>
        public ErrorInfo Clone()
        {
            ErrorInfo newErrorInfo = new ErrorInfo();
            newErrorInfo.Code = m_Code;
            newErrorInfo.Description = m_Description;

            return newErrorInfo;
        }

        /// <summary>
        /// Code is compared before Description, each needing both sides null or both equal under
        /// case-sensitive ordinal comparison; the first mismatch returns false, and a null argument
        /// is never equal.
        /// </summary>
        public bool Equals(ErrorInfo obj)
        {
            if (obj != null)
            {
                if ((m_Code == null && obj.Code != null) || (m_Code != null && obj.Code == null))
                {
                    return false;
                }
                else if (m_Code != null && obj.Code != null)
                {
                    if (!obj.Code.Equals(m_Code))
                    {
                        return false;
                    }
                }

                // Errors with the same Code still differ when only one has a Description or the
                // texts differ in case.
                if ((m_Description == null && obj.Description != null) || (m_Description != null && obj.Description == null))
                {
                    return false;
                }
                else if (m_Description != null && obj.Description != null)
                {
                    if (!obj.Description.Equals(m_Description))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Code
        {
            get
            {
                return m_Code;
            }
            set
            {
                m_Code = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
    }
}
