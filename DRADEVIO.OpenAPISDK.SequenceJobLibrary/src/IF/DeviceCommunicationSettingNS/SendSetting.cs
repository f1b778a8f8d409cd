/*
 * Collects the send-side connection values: port, SSL flag and timeout as plain values, plus
 * optional OpenAPIVersion, OpenAPIAuthentication and ProxySetting objects. Clone copies the three
 * values directly and deep-copies each nested object through its own Clone when it is present.
 * Equals compares the values first and then each nested object, returning false at the first
 * mismatch, with two null nested objects counting as equal. The nested objects are exposed through
 * public properties, so holders of a SendSetting can replace or edit them directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// SendSetting
	/// </summary>
	public class SendSetting
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SendSetting()
		{
            // Only the reference members are reset here. Port, Timeout and Ssl keep their defaults
            // of 0, 0 and false until set.
            this.m_OpenAPIVersion = null;
			this.m_OpenAPIAuthentication = null;
			this.m_ProxySetting = null;
		}

        #region メソッド

        /// <summary>
        /// ※自動生成
        /// newClass.XXXX = XXXXXXXX.Clone();　を追加
        /// </summary>
        /// <returns></returns>
        public SendSetting Clone()
        {
            SendSetting newClass = new SendSetting();
            // Port, Ssl and Timeout are value types, so assigning them copies the value outright
            // and needs no null check.
            newClass.Port = this.m_Port;
            newClass.Ssl = this.m_Ssl;
            newClass.Timeout = this.m_Timeout;

            // Each nested object is cloned only if present. Cloning a null member would throw, and
            // leaving it null keeps the copy matching the source.
            if (this.m_OpenAPIVersion != null)
            {
                newClass.OpenAPIVersion = this.m_OpenAPIVersion.Clone(); 
            }
			if (this.m_OpenAPIAuthentication != null)
			{
				newClass.OpenAPIAuthentication = this.m_OpenAPIAuthentication.Clone(); 
			}
			if (this.m_ProxySetting != null)
			{
				newClass.ProxySetting = this.m_ProxySetting.Clone(); 
			}
			return (SendSetting)newClass;
        }

        /// <summary>
        /// ※自動生成プロトタイプ
		/// パラメータ obj.XXXXXXXストラクチャの比較対象       
        /// </summary>
        /// <returns></returns>
        public bool Equals(SendSetting obj)
        {
            if (obj != null)
            {
                #region nullチェック

                // Port
                int i = obj.Port;
                // Port, Ssl and Timeout cannot be null, so they are compared directly. A port of
                // 443 against 8443 returns false before any nested object is looked at.
                if (!i.Equals(this.m_Port))
                {
                    return false;
                }

                // Ssl
                bool b = obj.Ssl;
                if (!b.Equals(this.m_Ssl))
                {
                    return false;
                }

                // Timeout
                int t = obj.Timeout;
                if (!t.Equals(this.m_Timeout))
                {
                    return false;
                }

                // OpenAPIVersion
                if (this.m_OpenAPIVersion== null && obj.OpenAPIVersion != null
                    || this.m_OpenAPIVersion != null && obj.OpenAPIVersion == null)
                {
                    // One side null and the other set is a mismatch. Two nulls fall through as
                    // equal, and only two non-null objects reach their own Equals.
                    return false;
                }
                if (this.m_OpenAPIVersion != null && obj.OpenAPIVersion != null 
                    && !obj.OpenAPIVersion.Equals(this.m_OpenAPIVersion))
                {
                    return false;
                }

                // OpenAPIAuthentication
                if (this.m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null
                    || this.m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null)
                {
                    return false;
                }
                // OpenAPIAuthentication equality needs both the user name and the password to
                // match, so changing only the password makes two settings unequal.
                if (this.m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication != null
                    && !obj.OpenAPIAuthentication.Equals(this.m_OpenAPIAuthentication))
                {
                    return false;
                }


                // ProxySetting
                if (this.m_ProxySetting == null && obj.ProxySetting != null
                    || this.m_ProxySetting != null && obj.ProxySetting == null)
                {
                    return false;
                }
                if (this.m_ProxySetting != null && obj.ProxySetting != null
                    && !obj.ProxySetting.Equals(this.m_ProxySetting))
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
        /// Port
        /// </summary>
        private int m_Port;

        /// <summary>
        /// Ssl
        /// </summary>
        private bool m_Ssl;

        /// <summary>
        /// Timeout
        /// </summary>
        private int m_Timeout;

        /// <summary>
        /// OpenAPIVersion
        /// </summary>
        private OpenAPIVersion m_OpenAPIVersion;

        /// <summary>
        /// OpenAPIAuthentication
        /// </summary>
        private OpenAPIAuthentication m_OpenAPIAuthentication;

        /// <summary>
        /// ProxySetting
        /// </summary>
        private ProxySetting m_ProxySetting;

        #endregion

		#region プロパティ

        /// <summary>
        /// Port
        /// </summary>
		public int Port
		{
			// No range check is made: any int, including 0 or a negative number, is stored as
			// given.
			get { return m_Port; }
			set { m_Port = value; }
		}

        /// <summary>
        /// Ssl
        /// </summary>
		public bool Ssl
		{
			get { return m_Ssl; }
			set { m_Ssl = value; }
		}

        /// <summary>
        /// Timeout
        /// </summary>
		public int Timeout
		{
			get { return m_Timeout; }
			set { m_Timeout = value; }
		}

        /// <summary>
        /// OpenAPIVersion
        /// </summary>
        public OpenAPIVersion OpenAPIVersion
        {
            get { return m_OpenAPIVersion; }
            set { m_OpenAPIVersion = value; }
        }

        /// <summary>
        /// OpenAPIAuthentication
        /// </summary>
        public OpenAPIAuthentication OpenAPIAuthentication
		{
			get { return m_OpenAPIAuthentication; }
			set { m_OpenAPIAuthentication = value; }
		}

        /// <summary>
        /// ProxySetting
        /// </summary>
        public ProxySetting ProxySetting
        {
            get { return m_ProxySetting; }
            set { m_ProxySetting = value; }
        }

        #endregion
	}
}
