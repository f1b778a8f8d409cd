/*
 * Holds one optional password string under a property named Password rather than Value, with the
 * same copy and comparison pattern as the other wrappers. No other type here refers to it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class PasswordCopyKey
    {
        private String m_Password;

        public PasswordCopyKey()
        {
        }

        /// <summary>
        /// The copy gets the same immutable string, so the password text is duplicated into the new
        /// object as is.
        /// </summary>
        public PasswordCopyKey Clone()
        {
            PasswordCopyKey cln = new PasswordCopyKey();
            cln.Password = m_Password;
            return cln;
        }

        /// <summary>
        /// A null argument gives false and two null passwords are equal; otherwise an exact,
        /// case-sensitive string match is required.
        /// </summary>
        public Boolean Equals(PasswordCopyKey obj)
        {
            if (obj != null)
            {
                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null))
                {
                    return false;
                }
                else
                {
                    if (m_Password != null && obj.Password != null)
                    {
                        if (!obj.Password.Equals(m_Password))
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        public String Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
    }
}
