/*
 * Holds four strings for a user, with copying and value comparison: ID, name, server name and an
 * optional server-type value. Clone copies each string into a new instance. Equals checks ID,
 * Name, ServerName and AuthenticationServerType in that order and returns false at the first
 * mismatch. In each check null matches only null, and non-null values are compared ordinally.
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

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS
{
    /// <summary>
    /// ReqNotifyAuthenticate.User
    /// </summary>
    public class User
    {

        /// <summary>
        /// The constructor leaves all four fields null, and Clone and Equals accept null in any of
        /// them.
        /// </summary>
        private string m_ID;/* 1:1 */
        private string m_Name;/* 1:1 */
        private string m_ServerName;/* 1:1 */
        /// <summary>
        /// Kept as text, so Equals compares the value as spelled; no conversion or validation
        /// happens here.
        /// </summary>
        private string m_AuthenticationServerType;/* 0:1 */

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
            // A shallow copy of immutable strings yields an independent instance.
            User result = new User();
            result.ID = this.m_ID;
            result.Name = this.m_Name;
            result.ServerName = this.m_ServerName;
            result.AuthenticationServerType = this.m_AuthenticationServerType;
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(User obj)
        {
            // A null argument yields false.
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
                // The same user ID with a different name is unequal: ID "u1" with Name "A" against
                // ID "u1" with Name "B" fails here.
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
                // The server-name comparison is case-sensitive.
                if ((this.m_ServerName == null && obj.ServerName != null) || (this.m_ServerName != null && obj.ServerName == null))
                {
                    return false;
                }
                if (this.m_ServerName != null && obj.ServerName != null)
                {
                    if (!obj.ServerName.Equals(this.m_ServerName))
                    {
                        return false;
                    }
                }
                // A null server type on one side only is a mismatch, so an instance with the type
                // set never equals one without it.
                if ((this.m_AuthenticationServerType == null && obj.AuthenticationServerType != null) || (this.m_AuthenticationServerType != null && obj.AuthenticationServerType == null))
                {
                    return false;
                }
                if (this.m_AuthenticationServerType != null && obj.AuthenticationServerType != null)
                {
                    if (!obj.AuthenticationServerType.Equals(this.m_AuthenticationServerType))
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
    	/// [string data type][1;1]User ID.
    	/// </value>
        public string ID 
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
        /// <summary>
        /// Name
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]User name.
    	/// </value>
        public string Name 
        {
            get { return m_Name;}
            set { m_Name = value;}
        }
        /// <summary>
        /// ServerName
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]Name of authentication server being accessed
    	/// </value>
        public string ServerName 
        {
            get { return m_ServerName;}
            set { m_ServerName = value;}
        }
        /// <summary>
        /// AuthenticationServerType
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]The mode which launched an authentication server
    	/// Values are defined in AuthServerCategory enum
    	/// </value>
        public string AuthenticationServerType 
        {
            get { return m_AuthenticationServerType;}
            set { m_AuthenticationServerType = value;}
        }
    }

}
