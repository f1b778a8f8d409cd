/*
 * Models the request for function limitations, made of three optional nested parts: application
 * registration, authentication-device information and user. XML conversion is handled by the base
 * class, with the root element name and namespace fixed by the attribute on the class. Clone and
 * Equals delegate to each part's own Clone and Equals. Parts left null are skipped by Clone, and
 * they must be null on both sides for Equals to succeed.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS
{
    /// <summary>
    /// GetFunctionLimitation要求の各情報を保持するクラス。
    /// </summary>
	    [XmlRoot("ReqGetFunctionLimitation", Namespace = "http://ns.bizhub.com/openapi/V1.0.0/ReqGetFunctionLimitation.xsd", IsNullable = false)]
    [Serializable]
    public class ReqGetFunctionLimitation: DataModelsBase
    {
        //ｱﾌﾟﾘｹｰｼｮﾝ登録情報
        private ApplicationRegistration m_ApplicationRegistration;
        //認証装置情報
        private DeviceInformation m_DeviceInformation;
        //ﾕｰｻﾞｰ情報
        private User m_User;
        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public ReqGetFunctionLimitation()
        {
            // A fresh request has none of the three parts; callers attach them through the
            // properties.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
        }

        /// <summary>
        /// 自クラスのシリアライズデータを作成する。
        /// </summary>
        /// <returns>自クラスのシリアライズデータ</returns>
        public string XmlSerialize()
        {
            // Serialisation is left wholly to the base class; this method only exposes it under
            // this type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定したシリアライズデータからオブジェクトを作成する。
        /// </summary>
        /// <param name="s">逆シリアライズ対象文字列</param>
        /// <returns>逆シリアライズされたオブジェクト</returns>
        public ReqGetFunctionLimitation XmlDeserialize(string s)
        {
            // The base result is cast to this type. A result of another type makes the cast throw
            // InvalidCastException, while null passes through. Because this is an instance method,
            // a caller needs an existing instance to call it, for example new
            // ReqGetFunctionLimitation().XmlDeserialize(s).
            return (ReqGetFunctionLimitation)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public ReqGetFunctionLimitation Clone()
        {
            ReqGetFunctionLimitation clone = new ReqGetFunctionLimitation();
            // Each part is cloned only when set, so a null part stays null in the copy instead of
            // causing a call on null.
            if (m_ApplicationRegistration != null)
            {
                //アプリケーション登録情報
                clone.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                //認証装置情報
                clone.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                //ユーザー情報
                clone.User = m_User.Clone();
            }
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(ReqGetFunctionLimitation obj)
        {
            if (obj != null)
            {

                // For each part, null on exactly one side fails first. When both are set, the
                // argument's part runs its own Equals against this one's, and both null counts as
                // a match. Example: two requests with null registration and null device
                // information, where only one has a user, pass the first two checks and fail at
                // the user check.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                     || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!(obj.ApplicationRegistration.Equals(m_ApplicationRegistration)))
                    {
                        return false;
                    }
                }

                if ((m_DeviceInformation == null && obj.DeviceInformation != null)
                     || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!(obj.DeviceInformation.Equals(m_DeviceInformation)))
                    {
                        return false;
                    }
                }

                if ((m_User == null && obj.User != null)
                     || (m_User != null && obj.User == null))
                {
                    return false;
                }
                if (m_User != null && obj.User != null)
                {
                    if (!(obj.User.Equals(m_User)))
                    {
                        return false;
                    }
                }
                // Reached only when all three parts matched or were null on both sides.
                return true;
            }
            // A null argument is always unequal, even to a request with no parts set.
            return false;
        }

        /// <summary>
        /// ApplicationRegistrationの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>アプリケーション登録情報</value>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// DeviceInformationの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>認証装置情報</value>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// Userの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ユーザー情報</value>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }
    }
}
