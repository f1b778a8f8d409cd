/*
 * Wraps one string registration type with copy and value-comparison operations. Clone copies the
 * string into a new instance, and Equals compares it ordinally, with null equal only to null.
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

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.RegistrationTypeNS
{
    /// <summary>
    /// Common.RegistrationType
    /// </summary>
    public class RegistrationType
    {

        /// <summary>
        /// The constructor leaves it null. Clone and Equals both accept a null Type.
        /// </summary>
        private string m_Type;/* 1:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public RegistrationType()
        {

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public RegistrationType Clone() 
        {
            RegistrationType result = new RegistrationType();
            // Copying the string reference gives an independent copy because strings are
            // immutable.
            result.Type = this.m_Type;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(RegistrationType obj)
        {
            // A null argument always compares unequal.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null)
                {
                    // The comparison is ordinal and case-sensitive, so "Admin" and "admin" differ.
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// Type
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]Registration type
    	/// </value>
        public string Type 
        {
            get { return m_Type;}
            set { m_Type = value;}
        }
    }

}
