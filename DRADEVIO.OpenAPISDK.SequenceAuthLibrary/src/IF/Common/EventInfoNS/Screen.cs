/*
 * Holds one optional string identifier for a screen and gives it copy and value-comparison
 * operations. Clone produces a new instance with the same ID reference, which is enough because
 * strings are immutable. Equals treats two instances as equal when both IDs are null or both hold
 * the same characters.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS
{
    /// <summary>
    /// Common.EventInfo.Screen
    /// </summary>
    public class Screen
    {

        /// <summary>
        /// Optional identifier that stays null until set. Null is a valid state that Equals can
        /// compare.
        /// </summary>
        private string m_ID;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public Screen()
        {

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public Screen Clone() 
        {
            Screen result = new Screen();
            result.ID = this.m_ID;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(Screen obj)
        {
            // A null argument is never equal, so a.Equals(null) is false even when a.ID is null.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // If exactly one side is null the instances are unequal. If both are null, control
                // falls through to the final true.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    // String.Equals here is ordinal and case-sensitive, so "A1" and "a1" differ.
                    if (!obj.ID.Equals(this.m_ID))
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
    	/// [string data type][0;1]ID
    	/// </value>
        public string ID 
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
    }

}
