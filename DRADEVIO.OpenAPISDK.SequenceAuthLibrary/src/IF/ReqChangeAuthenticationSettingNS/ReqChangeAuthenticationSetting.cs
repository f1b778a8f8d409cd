/*
 * Models the authentication setting change notification as one AuthenticationInformation member on
 * top of DataModelsBase, which supplies the XML conversion. XmlSerialize and XmlDeserialize pass
 * straight to the base class. Clone and Equals handle the single member through its own Clone and
 * Equals.
 */
using System;
using System.Xml.Schema;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS
{
    /// <summary>認証設定変更通知情報仕様</summary>
    public class ReqChangeAuthenticationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private AuthenticationInformation m_AuthenticationInformation;

        /// <summary>
		/// 初期化
		/// </summary>
		public ReqChangeAuthenticationSetting()
		{
            // Starts as null, so a fresh instance, and a clone of an instance that was never
            // filled, both have no authentication information.
            m_AuthenticationInformation = null;
		}

        /// <summary>
        /// 値をXML形式の文字列にシリアライズする
        /// </summary>
        /// <returns>XML形式の文字列</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML形式の文字列から値を復元する
        /// </summary>
        /// <param name="XmlString">XML形式の文字列</param>
        /// <returns>読み込んだ値</returns>
        public ReqChangeAuthenticationSetting XmlDeserialize(string s)
        {
            // The base result is cast to this type, which requires it to be a
            // ReqChangeAuthenticationSetting or null.
            return (ReqChangeAuthenticationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public ReqChangeAuthenticationSetting Clone()
        {
            ReqChangeAuthenticationSetting cons = new ReqChangeAuthenticationSetting();

            if (m_AuthenticationInformation != null)
            {
                // The member is copied through its own Clone, so the copy does not share the
                // nested object; a null member is left null.
                cons.AuthenticationInformation = m_AuthenticationInformation.Clone();
            }
            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(ReqChangeAuthenticationSetting obj)
        {
            // Casting to object makes this a plain reference null check that no == operator can
            // change; a null argument returns false.
            if ((object)obj != null)
            {
                if (m_AuthenticationInformation == null && obj.AuthenticationInformation != null ||
                    m_AuthenticationInformation != null && obj.AuthenticationInformation == null) { return false; }
                // When both members are present, the decision is left entirely to
                // AuthenticationInformation.Equals; two null members count as equal.
                if (m_AuthenticationInformation != null && obj.AuthenticationInformation != null && !obj.AuthenticationInformation.Equals(m_AuthenticationInformation)) { return false; }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 認証情報を取得、設定する
        /// </summary>
        public AuthenticationInformation AuthenticationInformation
        {
            get { return m_AuthenticationInformation; }
            set { m_AuthenticationInformation = value; }
        }
    }
}
