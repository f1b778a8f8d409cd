/*
 * Pairs a string ID with a string address and provides copying and value comparison. Clone copies
 * both strings into a new instance. Equals compares ID then Address with ordinal string
 * comparison, null matching only null, and stops at the first difference.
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

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressListNS
{
    /// <summary>
    /// Common.SpecialAddressList.SpecialAddress
    /// </summary>
    public class SpecialAddress
    {

        /// <summary>
        /// The constructor leaves it null, and Clone and Equals both accept that.
        /// </summary>
        private string m_ID;/* 1:1 */
        /// <summary>
        /// Stored verbatim with no format or case normalization, so "ABC" and "abc" compare
        /// unequal.
        /// </summary>
        private string m_Address;/* 1:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public SpecialAddress()
        {

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public SpecialAddress Clone() 
        {
            // All fields are immutable strings, so copying the references gives an independent
            // copy.
            SpecialAddress result = new SpecialAddress();
            result.ID = this.m_ID;
            result.Address = this.m_Address;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(SpecialAddress obj)
        {
            // A null argument is unequal.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Reached only after the IDs matched. For example, the same ID with Address "x"
                // against null returns false here.
                if ((this.m_Address == null && obj.Address != null) || (this.m_Address != null && obj.Address == null))
                {
                    return false;
                }
                if (this.m_Address != null && obj.Address != null)
                {
                    if (!obj.Address.Equals(this.m_Address))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// ID
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]ID
    	/// </value>
        public string ID 
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
        /// <summary>
        /// Address
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]Address
    	/// </value>
        public string Address 
        {
            get { return m_Address;}
            set { m_Address = value;}
        }
    }

}
