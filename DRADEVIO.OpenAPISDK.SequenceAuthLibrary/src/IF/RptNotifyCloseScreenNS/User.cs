/*
 * Holds an optional user ID and name as strings, with copy and value comparison. Clone copies both
 * into a new instance. Equals compares ID then Name ordinally, with null matching only null, and
 * stops at the first difference.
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

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
{
    /// <summary>
    /// RptNotifyCloseScreen.User
    /// </summary>
    public class User
    {

        /// <summary>
        /// Optional, like m_Name; both fields start null.
        /// </summary>
        private string m_ID;/* 0:1 */
        private string m_Name;/* 0:1 */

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
            // Copying the string references gives an independent copy because strings are
            // immutable.
            User result = new User();
            result.ID = this.m_ID;
            result.Name = this.m_Name;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(User obj)
        {
            // A null argument is never equal.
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
                // Reached only when the IDs match. For example, with ID null on both sides, Name
                // "A" against "a" returns false because the comparison is case-sensitive.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name))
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
    	/// [string data type][0;1]ID number
    	/// </value>
        public string ID 
        {
            get { return m_ID;}
            // Stores any string, including an empty one, without checks.
            set { m_ID = value;}
        }
        /// <summary>
        /// Name
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]Name
    	/// </value>
        public string Name 
        {
            get { return m_Name;}
            set { m_Name = value;}
        }
    }

}
