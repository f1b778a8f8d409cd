/*
 * Holds a user name and password pair as a plain data object with a copying Clone and a
 * field-by-field Equals; both fields start null because the constructor sets nothing.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLoginNS
{
    public class OperatorInfo
    {
        private string m_UserName;
        private string m_UserPassword;
        public OperatorInfo()
        {
        }

        /// <summary>
        /// Copying the string references gives an independent copy, because strings are immutable.
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo ret = new OperatorInfo();
            ret.UserName = m_UserName;
            ret.UserPassword = m_UserPassword;
            return ret;
        }

        /// <summary>
        /// Returns false for a null argument. Otherwise each field must be null on both sides or
        /// equal by ordinal, case-sensitive string comparison, so "Admin" and "admin" differ while
        /// two nulls match.
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (null != obj)
            {
                if (null == m_UserName && null != obj.UserName
                    || null != m_UserName && null == obj.UserName)
                {
                    return false;
                }
                if (null != m_UserName && null != obj.UserName
                    && !obj.UserName.Equals(m_UserName))
                {
                    return false;
                }
                if (null == m_UserPassword && null != obj.UserPassword
                    || null != m_UserPassword && null == obj.UserPassword)
                {
                    return false;
                }
                if (null != m_UserPassword && null != obj.UserPassword
                    && !obj.UserPassword.Equals(m_UserPassword))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string UserPassword
        {
            get { return m_UserPassword; }
            set { m_UserPassword = value; }
        }
    }
}
