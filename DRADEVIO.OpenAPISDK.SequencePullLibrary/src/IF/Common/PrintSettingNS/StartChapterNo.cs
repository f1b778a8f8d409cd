/*
 * Carries one optional string value for a starting chapter number, with copy and null-aware
 * comparison.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class StartChapterNo
    {
        private string m_Value;

        public StartChapterNo()
        {
        }

        /// <summary>
        /// The string reference is shared, which is enough because strings are immutable; a null
        /// value is copied as null.
        /// </summary>
        public StartChapterNo Clone()
        {
            StartChapterNo newStartChapterNo = new StartChapterNo();
            newStartChapterNo.Value = m_Value;
            return newStartChapterNo;
        }

        /// <summary>
        /// Two instances match when both values are null or both strings are equal under
        /// case-sensitive ordinal comparison, so "01" and "1" differ; a null argument gives false.
        /// </summary>
        public bool Equals(StartChapterNo obj)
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
