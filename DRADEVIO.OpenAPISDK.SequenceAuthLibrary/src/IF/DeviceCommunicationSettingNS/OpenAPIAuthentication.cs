/*
 * Carries a user name and password as plain strings, with Clone to copy both and Equals to compare
 * both. Both are null until assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIAuthentication
    {
        #region Field
        private string m_UserName;
        /// <summary>
        /// The password is held in an ordinary string field and returned unchanged by the Password
        /// getter.
        /// </summary>
        private string m_Password;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>OpenAPIAuthentication</returns>
        public OpenAPIAuthentication Clone()
        {
            // Clone copies the password too, so a clone carries the same credentials as the
            // source.
            OpenAPIAuthentication obj = new OpenAPIAuthentication();
            obj.UserName = m_UserName;
            obj.Password = m_Password;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">OpenAPIAuthentication</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(OpenAPIAuthentication target)
        {
            // A null target is never equal. UserName is checked first and Password second. Each
            // matches when null on both sides or equal under ordinal, case-sensitive
            // String.Equals, so the user names "Admin" and "admin" differ.
            if (target != null)
            {
                if ((UserName == null && target.UserName != null) || (UserName != null && target.UserName == null))
                {
                    return false;
                }
                else if (UserName != null && target.UserName != null)
                {
                    if (target.UserName.Equals(UserName) == false)
                    {
                        return false;
                    }
                }
                // This check is reached only when the user names matched.
                if ((Password == null && target.Password != null) || (Password != null && target.Password == null))
                {
                    return false;
                }
                else if (Password != null && target.Password != null)
                {
                    if (target.Password.Equals(Password) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// UserName
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
        /// <summary>
        /// Password
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        #endregion
    }
}
