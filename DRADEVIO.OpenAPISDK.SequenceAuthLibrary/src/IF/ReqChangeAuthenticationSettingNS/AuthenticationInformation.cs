/*
 * Carries four authentication-setting strings: auth setting, public setting, box admin and public
 * info. Clone copies them into a new instance and Equals compares them ordinally. No value is
 * interpreted here, so the strings pass through as they are.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS
{
    /// <summary>
    /// 認証設定情報
    /// </summary>
    public class AuthenticationInformation
    {
        private string m_AuthSetting;
        private string m_PublicSetting;
        private string m_BoxAdmin;
        private string m_PublicInfo;

        public AuthenticationInformation Clone()
        {
            AuthenticationInformation clone = new AuthenticationInformation();
            clone.AuthSetting = m_AuthSetting;
            clone.PublicSetting = m_PublicSetting;
            clone.BoxAdmin = m_BoxAdmin;
            clone.PublicInfo = m_PublicInfo;
            return clone;
        }

        public bool Equals(AuthenticationInformation obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A null argument gives false, while two instances whose fields are all null compare
            // equal. The chain stops at the first field that differs.
            return string.Equals(m_AuthSetting, obj.AuthSetting)
                && string.Equals(m_PublicSetting, obj.PublicSetting)
                && string.Equals(m_BoxAdmin, obj.BoxAdmin)
                && string.Equals(m_PublicInfo, obj.PublicInfo);
        }

        public string AuthSetting
        {
            get { return m_AuthSetting; }
            set { m_AuthSetting = value; }
        }

        public string PublicSetting
        {
            get { return m_PublicSetting; }
            set { m_PublicSetting = value; }
        }

        public string BoxAdmin
        {
            get { return m_BoxAdmin; }
            set { m_BoxAdmin = value; }
        }

        public string PublicInfo
        {
            get { return m_PublicInfo; }
            set { m_PublicInfo = value; }
        }
    }
}
