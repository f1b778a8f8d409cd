/*
 * Holds a single optional Type string for a registration, with copying and a null-aware
 * comparison.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.RegistrationTypeNS
{
    public class RegistrationType
    {
        private string m_Type;

        public RegistrationType()
        {
        }

        /// <summary>
        /// Sharing the string reference is enough for an independent copy because strings are
        /// immutable; a null Type stays null in the copy.
        /// </summary>
        public RegistrationType Clone()
        {
            RegistrationType newRegistrationType = new RegistrationType();
            newRegistrationType.Type = m_Type;
            return newRegistrationType;
        }

        /// <summary>
        /// Two instances match when both Type values are null or equal under case-sensitive ordinal
        /// comparison, so "Scan" and "scan" differ; a null argument returns false.
        /// </summary>
        public bool Equals(RegistrationType obj)
        {
            if (obj != null)
            {
                if ((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(m_Type))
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

        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
}
