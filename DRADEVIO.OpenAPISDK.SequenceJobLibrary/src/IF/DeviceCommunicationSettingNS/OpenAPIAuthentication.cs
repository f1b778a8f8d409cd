/*
 * Holds a user name and a password as strings, with a copy and a field-by-field comparison. Clone
 * copies both references, which is a full copy for immutable strings. Equals requires both fields
 * to match, treating two nulls as a match and comparing non-null text ordinally and
 * case-sensitively.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// OpenAPIAuthentication
	/// </summary>
	public class OpenAPIAuthentication
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OpenAPIAuthentication()
		{
		}

        #region メソッド

        /// <summary>
        /// ※自動生成
        /// newClass.XXXX = XXXXXXXX.Clone();　を追加
        /// </summary>
        /// <returns></returns>
        public OpenAPIAuthentication Clone()
        {
            OpenAPIAuthentication newClass = new OpenAPIAuthentication();
            // The password is copied along with the user name, so a clone carries the full pair
            // and compares equal to its source.
            newClass.UserName = this.m_UserName;
            newClass.Password = this.m_Password;
			return (OpenAPIAuthentication)newClass;
        }

        /// <summary>
        /// ※自動生成プロトタイプ
		/// パラメータ obj.XXXXXXXストラクチャの比較対象       
        /// </summary>
        /// <returns></returns>
        public bool Equals(OpenAPIAuthentication obj)
        {
            if (obj != null)
            {
                #region nullチェック

                // UserName
                if (this.m_UserName == null && obj.UserName != null
                    || this.m_UserName != null && obj.UserName == null)
                {
                    return false;
                }
                if (this.m_UserName != null && obj.UserName != null 
                    && !obj.UserName.Equals(this.m_UserName))
                {
                    return false;
                }

                // Password
                if (this.m_Password == null && obj.Password != null
                    || this.m_Password != null && obj.Password == null)
                {
                    return false;
                }
                if (this.m_Password != null && obj.Password != null
                    && !obj.Password.Equals(this.m_Password))
                {
                    return false;
                }

                #endregion
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion

		#region フィールド

        /// <summary>
        /// UserName
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// Password
        /// </summary>
        private string m_Password;

        #endregion

		#region プロパティ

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
