/*
 * Holds two optional string values, one for simplex and one for duplex, with copying and value
 * comparison. Clone creates a new instance that shares the same immutable strings. Equals checks
 * Simplex first and Duplex second and stops at the first difference. In each check null matches
 * only null, and non-null values are compared ordinally.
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

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintSideAccountNS
{
    /// <summary>
    /// Common.PrintSideAccount
    /// </summary>
    public class PrintSideAccount
    {

        /// <summary>
        /// Optional and left unset by the constructor. The value is kept as text and never
        /// interpreted here, so "10" and "010" are different.
        /// </summary>
        private string m_Simplex;/* 0:1 */
        /// <summary>
        /// Follows the same rules as Simplex. The two fields are independent, and either may be
        /// null while the other is set.
        /// </summary>
        private string m_Duplex;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintSideAccount()
        {

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public PrintSideAccount Clone() 
        {
            PrintSideAccount result = new PrintSideAccount();
            result.Simplex = this.m_Simplex;
            result.Duplex = this.m_Duplex;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(PrintSideAccount obj)
        {
            // A null input yields false, even for an instance whose fields are both null.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((this.m_Simplex == null && obj.Simplex != null) || (this.m_Simplex != null && obj.Simplex == null))
                {
                    return false;
                }
                if (this.m_Simplex != null && obj.Simplex != null)
                {
                    if (!obj.Simplex.Equals(this.m_Simplex))
                    {
                        return false;
                    }
                }
                // Reached only when Simplex matched. For example, {Simplex="5", Duplex=null}
                // against {Simplex="5", Duplex="0"} fails here.
                if ((this.m_Duplex == null && obj.Duplex != null) || (this.m_Duplex != null && obj.Duplex == null))
                {
                    return false;
                }
                if (this.m_Duplex != null && obj.Duplex != null)
                {
                    if (!obj.Duplex.Equals(this.m_Duplex))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// Simplex
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]Simplex
    	/// </value>
        public string Simplex 
        {
            get { return m_Simplex;}
            set { m_Simplex = value;}
        }
        /// <summary>
        /// Duplex
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]Duplex
    	/// </value>
        public string Duplex 
        {
            get { return m_Duplex;}
            set { m_Duplex = value;}
        }
    }

}
