/*
 * Carries one optional string value for a starting page number, with copy and null-aware
 * comparison.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class StartPageNo
    {
        private string m_Value;

        public StartPageNo()
        {
        }

        /// <summary>
        /// Copying the reference suffices since strings cannot change; a null value stays null in
        /// the copy.
        /// </summary>
        public StartPageNo Clone()
        {
            StartPageNo newStartPageNo = new StartPageNo();
            newStartPageNo.Value = m_Value;
            return newStartPageNo;
        }

        /// <summary>
        /// Instances match when both values are null or the strings are equal ordinally and
        /// case-sensitively, so " 1" and "1" differ; no instance equals a null argument.
        /// </summary>
        public bool Equals(StartPageNo obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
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

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}
