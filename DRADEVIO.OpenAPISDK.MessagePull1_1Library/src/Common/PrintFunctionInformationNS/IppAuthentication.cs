/*
 * Groups five optional strings for IPP authentication, Enable, AuthenticationType, UserName,
 * Password and Realm, with a copy method and a value comparison over all five. Even Enable is kept
 * as a string, not a bool, so no value is parsed or checked here and callers must agree on its
 * text form. Clone and Equals each list every field by hand, so a new field has to be added to
 * both.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS
{
    public class IppAuthentication
    {
        #region variable

        /// <summary>
        /// Stored as text, so the value is kept exactly as set, whether null, empty or any other
        /// string.
        /// </summary>
        private string m_Enable;
        private string m_AuthenticationType;
        private string m_UserName;
        /// <summary>
        /// The password is stored, cloned and compared as a plain string, exactly as given.
        /// </summary>
        private string m_Password;
        private string m_Realm;
        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public IppAuthentication()
        {
        }

        #endregion

        #region method

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone (instance is different)</returns>
        public IppAuthentication Clone()
        {
            // Copies the five string references in declaration order; strings are immutable, so
            // later setter calls on either the clone or the source never reach the other.
            IppAuthentication cloneInstance = new IppAuthentication();
            cloneInstance.Enable = m_Enable;
            cloneInstance.AuthenticationType = m_AuthenticationType;
            cloneInstance.UserName = m_UserName;
            cloneInstance.Password = m_Password;
            cloneInstance.Realm = m_Realm;
            return cloneInstance;
        }

        /// <summary>
        /// return true when the specified value has the same value as this instance
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true: has the same value, false: doesn't have the same value</returns>
        public bool Equals(IppAuthentication obj)
        {
            // A null argument returns false rather than throwing.
            if (obj != null)
            {
                // Each field goes through the same three cases: exactly one side null gives false,
                // both null passes, and both set compares with the ordinal, case-sensitive string
                // Equals; the first mismatch returns at once.
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                if (this.m_AuthenticationType == null && obj.AuthenticationType != null ||
                    this.m_AuthenticationType != null && obj.AuthenticationType == null)
                {
                    return false;
                }
                else if (this.m_AuthenticationType != null && obj.AuthenticationType != null)
                {
                    if (!obj.AuthenticationType.Equals(this.m_AuthenticationType))
                    {
                        return false;
                    }
                }
                if (this.m_UserName == null && obj.UserName != null ||
                    this.m_UserName != null && obj.UserName == null)
                {
                    return false;
                }
                else if (this.m_UserName != null && obj.UserName != null)
                {
                    if (!obj.UserName.Equals(this.m_UserName))
                    {
                        return false;
                    }
                }
                // Password takes part in the comparison, so two settings with the same user but
                // passwords "pw" and "PW" are not equal.
                if (this.m_Password == null && obj.Password != null ||
                    this.m_Password != null && obj.Password == null)
                {
                    return false;
                }
                else if (this.m_Password != null && obj.Password != null)
                {
                    if (!obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }
                if (this.m_Realm == null && obj.Realm != null ||
                    this.m_Realm != null && obj.Realm == null)
                {
                    return false;
                }
                else if (this.m_Realm != null && obj.Realm != null)
                {
                    if (!obj.Realm.Equals(this.m_Realm))
                    {
                        return false;
                    }
                }
                // All five fields matched; e.g. two new instances with every field null are equal.
                return true;
            }
            return false;
        }

        #endregion

        #region property

        //<summary>
        //Authentication
        //</summary>
        public string Enable
        {
            // No conversion on get or set; the same string that was stored is returned.
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        //<summary>
        //AuthenticationType
        //</summary>
        public string AuthenticationType
        {
            get
            {
                return this.m_AuthenticationType;
            }
            set
            {
                this.m_AuthenticationType = value;
            }
        }

        //<summary>
        //UserName
        //</summary>
        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }

        //<summary>
        //Password
        //</summary>
        public string Password
        {
            get
            {
                return this.m_Password;
            }
            set
            {
                this.m_Password = value;
            }
        }

        //<summary>
        //AuthenticationRealm
        //</summary>
        public string Realm
        {
            get
            {
                return this.m_Realm;
            }
            set
            {
                this.m_Realm = value;
            }
        }

        #endregion
    }
}
