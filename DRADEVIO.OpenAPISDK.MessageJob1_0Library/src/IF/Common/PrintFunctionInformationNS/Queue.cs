/*
 * Holds an index, an enable flag and a name as strings, with a Clone and an Equals that treat the
 * three fields as the whole value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS
{
    public class Queue
    {
        private string m_Index;
        private string m_Enable;
        private string m_Name;
        public Queue()
        {
        }

        /// <summary>
        /// A plain reference copy of three immutable strings is a full copy.
        /// </summary>
        public Queue Clone()
        {
            Queue ret = new Queue();
            ret.Index = m_Index;
            ret.Enable = m_Enable;
            ret.Name = m_Name;
            return ret;
        }

        /// <summary>
        /// A null argument gives false. Index, Enable and Name are compared in that order, and each
        /// matches when it is null on both sides or ordinally equal, so a Name of "Tray" differs
        /// from "tray".
        /// </summary>
        public bool Equals(Queue obj)
        {
            if (null != obj) {
                if ( null == m_Index && null != obj.Index ||
                     null != m_Index && null == obj.Index) {
                     return false;
                }
                if (null != m_Index && null != obj.Index &&
                    !obj.Index.Equals(m_Index)) {
                    return false;
                }
                if ( null == m_Enable && null != obj.Enable ||
                     null != m_Enable && null == obj.Enable) {
                     return false;
                }
                if (null != m_Enable && null != obj.Enable &&
                    !obj.Enable.Equals(m_Enable)) {
                    return false;
                }
                if ( null == m_Name && null != obj.Name ||
                     null != m_Name && null == obj.Name) {
                     return false;
                }
                if (null != m_Name && null != obj.Name &&
                    !obj.Name.Equals(m_Name)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Index is kept as text, so "1" and "01" are different values for Equals.
        /// </summary>
        public string Index
        {
            get
            {
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }

        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// Name can be null or empty; nothing is checked when it is set.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
    }
}
