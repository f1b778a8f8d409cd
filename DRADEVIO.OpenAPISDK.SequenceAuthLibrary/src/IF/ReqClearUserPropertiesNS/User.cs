/*
 * Wraps one string user ID with copy and value comparison. Clone copies the ID into a new
 * instance, and Equals compares IDs ordinally, with null matching only null.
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

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS
{
    /// <summary>
    /// ReqClearUserProperties.User
    /// </summary>
    public class User
    {

        /// <summary>
        /// The constructor leaves it null, and Clone and Equals both accept a null ID.
        /// </summary>
        private string m_ID;/* 1:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public User()
        {

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public User Clone() 
        {
            User result = new User();
            // Copying the string reference is enough because strings are immutable.
            result.ID = this.m_ID;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(User obj)
        {
            // A null input is never equal.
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
                    // The comparison is ordinal and case-sensitive, so "User1" and "user1" differ.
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
    	/// [string data type][1;1]User ID
    	/// </value>
        public string ID 
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
    }

}
