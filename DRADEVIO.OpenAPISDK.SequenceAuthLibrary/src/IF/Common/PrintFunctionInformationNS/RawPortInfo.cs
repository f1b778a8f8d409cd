/*
 * Carries three string values with copy and field-wise comparison: an index, an optional enable
 * value and a port number. Clone copies each string reference into a new instance. Equals checks
 * Index, Enable and PortNo in that order and returns false at the first mismatch, treating null as
 * equal only to null. All comparisons are ordinal string comparisons, so values are never parsed
 * as numbers.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Common.PrintFunctionInformation.RawPortInfo
    /// </summary>
    public class RawPortInfo
    {

        /// <summary>
        /// Kept as text, so "1" and "01" compare unequal in Equals because no numeric parsing
        /// happens.
        /// </summary>
        private string m_Index;/* 1:1 */
        /// <summary>
        /// Optional. A null Enable matches only another null Enable.
        /// </summary>
        private string m_Enable;/* 0:1 */
        /// <summary>
        /// The constructor leaves it null. Clone and Equals both accept a null PortNo, and
        /// formatting differences in the text count as differences.
        /// </summary>
        private string m_PortNo;/* 1:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public RawPortInfo()
        {

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public RawPortInfo Clone() 
        {
            // A shallow copy is enough because every field is an immutable string.
            RawPortInfo result = new RawPortInfo();
            result.Index = this.m_Index;
            result.Enable = this.m_Enable;
            result.PortNo = this.m_PortNo;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(RawPortInfo obj)
        {
            // A null argument is unequal regardless of this instance's fields.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Each field goes through the same steps. A null on one side only is a mismatch,
                // two nulls are accepted, and two non-null values are compared with ordinal
                // String.Equals.
                if ((this.m_Index == null && obj.Index != null) || (this.m_Index != null && obj.Index == null))
                {
                    return false;
                }
                if (this.m_Index != null && obj.Index != null)
                {
                    if (!obj.Index.Equals(this.m_Index))
                    {
                        return false;
                    }
                }
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                if ((this.m_PortNo == null && obj.PortNo != null) || (this.m_PortNo != null && obj.PortNo == null))
                {
                    return false;
                }
                if (this.m_PortNo != null && obj.PortNo != null)
                {
                    if (!obj.PortNo.Equals(this.m_PortNo))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// Index
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]Index
    	/// </value>
        public string Index 
        {
            get { return m_Index;}
            set { m_Index = value;}
        }
        /// <summary>
        /// Enable
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]Enable
    	/// </value>
        public string Enable 
        {
            get { return m_Enable;}
            set { m_Enable = value;}
        }
        /// <summary>
        /// PortNo
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]Port No
    	/// </value>
        public string PortNo 
        {
            get { return m_PortNo;}
            set { m_PortNo = value;}
        }
    }

}
