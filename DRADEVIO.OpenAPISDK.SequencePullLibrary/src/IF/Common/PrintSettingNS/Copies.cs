/*
 * Holds a copies setting as two strings, Value and Protect, and copies and compares them field by
 * field.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class Copies
    {
        /// <summary>
        /// Stored exactly as given. The number of copies is kept as text, and nothing here parses
        /// it or checks its range.
        /// </summary>
        private String m_Value;
        private String m_Protect;
        public Copies(){        }
        /// <summary>
        /// A field-by-field copy is complete here, because both fields are immutable strings.
        /// </summary>
        public Copies Clone()
        {
            Copies obj = new Copies();
            obj.Value = m_Value;
            obj.Protect = m_Protect;
            return obj;
        }
        /// <summary>
        /// Compares Value and then Protect with ordinal String.Equals. A pair of nulls matches, a
        /// null against a string does not, and a null argument gives false.
        /// </summary>
        public Boolean Equals(Copies obj)
        {
            if (obj != null){            if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)){
                    return false;
                }
                if (m_Value != null && obj.Value != null){
if (!obj.Value.Equals(m_Value)){
                        return false;
                    }
                }            if((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null)){
                    return false;
                }
                if (m_Protect != null && obj.Protect != null){
if (!obj.Protect.Equals(m_Protect)){
                        return false;
                    }
                }            }
            else{
            return false;
            }
            return true;
        }

        public String Value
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

        public String Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }
    }
}
