/*
 * Models an authentication request message, built on DataModelsBase for XML conversion. It carries
 * six shared members (function version, session, application registration, device information,
 * user and a parameter list) plus one request-specific LoginInfo. All seven are nested objects
 * that start null. Clone rebuilds the request by cloning each non-null nested object. Equals
 * compares the seven members in declaration order, using the same null rules throughout.
 * Serialization and deserialization pass straight to the base class.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    /**
     * <summary>
     *  DevReqExtAuthenticate情報の設定値が格納されているクラスです。
     * </summary>
     */
    public class DevReqExtAuthenticate : DataModelsBase
    {
        // DevReqExtAuthenticate共通部分
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Each member is an object reference, and a null member means the element is absent. Clone
        /// and Equals handle null for every one of them.
        /// </summary>
        private Common.SessionNS.Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private Common.AnyParameterListNS.AnyParameterList m_AnyParameterList;

        // DevReqExtAuthenticate固有部分
        private LoginInfo m_LoginInfo;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public DevReqExtAuthenticate()
        {
            // DevReqExtAuthenticate共通部分
            m_FunctionVersion = null;
            // Setting these fields to null matches their default values. LoginInfo is cleared the
            // same way just after.
            m_Session = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_AnyParameterList = null;

            // DevReqExtAuthenticate固有部分
            m_LoginInfo = null;
        }

        /**
         * <summary>
         *  DevReqExtAuthenticate情報を XML 文字列に直列化(シリアライズ)します。
         * </summary>
         * <returns>XML 文字列に直列化(シリアライズ)した結果を返します。</returns>
         * <exception cref="Exception">直列化(シリアライズ)に失敗した場合。</exception>
         */
        public string XmlSerialize()
        {
            // Hides the base method rather than overriding it. The result comes entirely from
            // DataModelsBase.
            return base.XmlSerialize();
        }

        /**
         * <summary>
         *  XML 文字列を DevReqExtAuthenticate情報にデシリアライズ(逆直列化)します。
         * </summary>
         * <param name="s">デシリアライズ(逆直列化)する XML 文字列。</param>
         * <returns>null：デシリアライズ(逆直列化)に失敗した場合。<br/>
         *          null以外：DevReqExtAuthenticateクラスのインスタンス。</returns>
         */
        public DevReqExtAuthenticate XmlDeserialize(string s)
        {
            // A null result from the base passes through the cast unchanged. Any object of another
            // type would make the cast throw.
            return (DevReqExtAuthenticate)base.XmlDeserialize(s);
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public DevReqExtAuthenticate Clone()
        {
            // The clone begins with every member null, so members that are null on this instance
            // need no handling.
            DevReqExtAuthenticate clone = new DevReqExtAuthenticate();

            // DevReqExtAuthenticate共通部分
            if (m_FunctionVersion != null)
            {
                // Each nested object is copied through its own Clone, so the copy receives that
                // result rather than this instance's reference.
                clone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (m_Session != null)
            {
                // Session follows the same rule: it is cloned only when present.
                clone.Session = this.m_Session.Clone();
            }

            if (m_ApplicationRegistration != null)
            {
                // The application registration is copied by its own Clone, not by sharing the
                // reference.
                clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            if (m_DeviceInformation != null)
            {
                // DeviceInformation.Clone makes a new instance that carries the same device ID
                // string.
                clone.DeviceInformation = this.m_DeviceInformation.Clone();
            }

            if (m_User != null)
            {
                // User is cloned only when this request holds one.
                clone.User = this.m_User.Clone();
            }

            if (m_AnyParameterList != null)
            {
                // The parameter list is copied through its own Clone, so list contents are handled
                // by that type.
                clone.AnyParameterList = this.m_AnyParameterList.Clone();
            }

            // DevReqExtAuthenticate固有部分
            if (m_LoginInfo != null)
            {
                // LoginInfo, the request-specific member, is copied last and under the same rule
                // as the shared members.
                clone.LoginInfo = this.m_LoginInfo.Clone();
            }

            return clone;
        }

        /**
         * <summary>
         *  指定した DevReqExtAuthenticate が現在の DevReqExtAuthenticate に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する DevReqExtAuthenticate 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(DevReqExtAuthenticate obj)
        {
            // A null argument is false. Members are compared in the order FunctionVersion,
            // Session, ApplicationRegistration, DeviceInformation, User, AnyParameterList,
            // LoginInfo, and the first mismatch ends the method.
            if (obj != null)
            {
                // DevReqExtAuthenticate共通部分
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                // Example: if this request has a Session and the argument has none, the first
                // condition holds and the method returns false without comparing the remaining
                // five members.
                if ((this.m_Session == null && obj.Session != null) || (this.m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (this.m_Session != null && obj.Session != null && !obj.Session.Equals(this.m_Session))
                {
                    return false;
                }

                // For two non-null values, the argument's member is asked to compare itself with
                // this one, so the nested type's Equals sets the rule.
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                // DeviceInformation equality comes down to its device ID string, compared
                // ordinally.
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (this.m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }

                // User follows the same pattern: null matches only null, and otherwise the User
                // type decides.
                if ((this.m_User == null && obj.User != null) || (this.m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (this.m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
                {
                    return false;
                }

                // A null list and a list object never match, whatever the object contains.
                if ((this.m_AnyParameterList == null && obj.AnyParameterList != null) || (this.m_AnyParameterList != null && obj.AnyParameterList == null))
                {
                    return false;
                }
                else if (this.m_AnyParameterList != null && obj.AnyParameterList != null && !obj.AnyParameterList.Equals(this.m_AnyParameterList))
                {
                    return false;
                }

                // DevReqExtAuthenticate固有部分
                if ((this.m_LoginInfo == null && obj.LoginInfo != null) || (this.m_LoginInfo != null && obj.LoginInfo == null))
                {
                    return false;
                }
                else if (this.m_LoginInfo != null && obj.LoginInfo != null && !obj.LoginInfo.Equals(this.m_LoginInfo))
                {
                    return false;
                }
                // True when each of the seven members is null on both sides or equal by its type's
                // Equals.
                return true;
            }

            // Null argument: never equal.
            return false;
        }

        /** 
         * <summary>
         *  アプリケーションとデバイス間でやりとりされるXMLの機能バージョンの取得/設定を行います。
         * </summary>
         */
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }

        /** 
         * <summary>
         *  セッションを取得/設定を行います。
         * </summary>
         */
        public Common.SessionNS.Session Session
        {
            get
            {
                // Returns the stored Session object, not a copy, so edits through it change this
                // request.
                return m_Session;
            }
            set
            {
                m_Session = value;
            }
        }

        /** 
         * <summary>
         *  登録時に取得したアプリケーションのセッションIDを取得/設定を行います。
         * </summary>
         */
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }

        /** 
         * <summary>
         *  デバイス情報を取得/設定を行います。
         * </summary>
         */
        public DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            set
            {
                m_DeviceInformation = value;
            }
        }

        /** 
         * <summary>
         *  ユーザー情報を取得/設定を行います。
         * </summary>
         */
        public User User
        {
            get
            {
                return m_User;
            }
            set
            {
                m_User = value;
            }
        }

        /** 
         * <summary>
         *  認証で使用する可変パラメーターを取得/設定を行います。
         * </summary>
         */
        public Common.AnyParameterListNS.AnyParameterList AnyParameterList
        {
            get
            {
                return m_AnyParameterList;
            }
            set
            {
                m_AnyParameterList = value;
            }
        }

        /** 
         * <summary>
         *  アプリケーションの利用にログインが必要なこと、ログインに必要な情報の指定方法の取得/設定を行います。
         * </summary>
         */
        public LoginInfo LoginInfo
        {
            get
            {
                // Returns the stored LoginInfo reference, which is null unless one was assigned.
                return m_LoginInfo;
            }
            set
            {
                m_LoginInfo = value;
            }
        }
    }
}
