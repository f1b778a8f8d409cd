/*
 * Holds the fields of an authentication request in an XML-serializable model built on
 * DataModelsBase, with typed serialize and deserialize wrappers, a member-wise Clone and a
 * field-by-field Equals. Nested objects such as Session, User and LoginInfo are plain references
 * set through unchecked properties. Clone makes a new copy of each non-null nested object through
 * that object's own Clone, but hands over the strings and the attachment Stream as the same
 * references. Equals walks all thirteen fields in a fixed order and stops at the first difference;
 * two nulls count as equal, and exactly one null counts as a difference. FileStream is marked
 * XmlIgnore, so it travels beside the XML rather than inside it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AnyParameterListNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// 要求データのクラス定義(ReqAuthenticate)
    /// </summary>
    public class ReqAuthenticate : DataModelsBase
    {
        /// <summary>
        /// Session this request belongs to. It stays null until a caller sets it, and Clone copies
        /// it through Session.Clone.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// User credentials for the request. User is declared in this namespace, so Equals runs
        /// User.Equals(User) field by field and Clone runs User.Clone value by value.
        /// </summary>
        private User m_User;
        /// <summary>
        /// Copied through its own Clone and compared through its own Equals, like the other nested
        /// objects.
        /// </summary>
        private AuthenticationDevice m_AuthenticationDevice;
        /// <summary>
        /// Plain string that Clone copies as is. Equals compares it with string.Equals, which is
        /// ordinal and case-sensitive.
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// Held as a string, not a bool, so Equals compares it as text: "true" and "True" count as
        /// different values.
        /// </summary>
        private string m_theSignedForm;
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS.CustomValue m_CustomAuthValue;
        /// <summary>
        /// Extra parameters. Clone and Equals treat this like every other nested object: copied
        /// through its Clone and compared through its Equals when both sides are set.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AnyParameterListNS.AnyParameterList m_AnyParameterList;
        private LoginInfo m_LoginInfo;
        private ExtUserAttributeInfo m_ExtUserAttributeInfo;
        /// <summary>
        /// Name of the authentication method. Like the other strings, Equals compares it ordinally.
        /// </summary>
        private string m_AuthenticationType;
        /// <summary>
        /// Stream for the attachment section. It is excluded from XmlSerializer output by the
        /// attribute on its property, and Clone shares it rather than copying it.
        /// </summary>
        private System.IO.Stream m_FileStream;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqAuthenticate()
        {
            // Reference fields default to null anyway, so after construction every field is null,
            // including the four not listed here.
            this.m_Session = null;
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_User = null;
            this.m_CustomAuthValue = null;
            this.m_AnyParameterList = null;
            this.m_LoginInfo = null;
            this.m_AuthenticationDevice = null;
            this.m_ExtUserAttributeInfo = null;
        }

        /// <summary>
        /// XMLシリアライズメソッド(クラス→xml)
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase.XmlSerialize; this wrapper adds no logic of its own.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズメソッド(xml→クラス)
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>ReqAuthenticateクラス</returns>
        public new ReqAuthenticate XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result passes through as null.
            return (ReqAuthenticate)base.XmlDeserialize(s);
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public ReqAuthenticate Clone()
        {
            // The new instance starts with every field null, so any field skipped below because it
            // is null stays null in the clone.
            ReqAuthenticate cloneInstance = new ReqAuthenticate();

            // Each nested object is cloned only when present, so a null field never reaches a
            // Clone call and cannot throw here.
            if (null != this.m_Session)
            {
                cloneInstance.Session = this.m_Session.Clone();
            }

            if (null != this.m_ApplicationRegistration)
            {
                cloneInstance.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            if (null != this.m_DeviceInformation)
            {
                cloneInstance.DeviceInformation = this.m_DeviceInformation.Clone();
            }

            if (null != this.m_User)
            {
                cloneInstance.User = this.m_User.Clone();
            }

            if (null != this.m_AuthenticationDevice)
            {
                cloneInstance.AuthenticationDevice = this.m_AuthenticationDevice.Clone();
            }

            // Strings are immutable, so sharing the reference still gives the clone a value that
            // cannot change through the original.
            cloneInstance.FileName = this.m_FileName;
            cloneInstance.theSignedForm = this.m_theSignedForm;

            if (null != this.m_CustomAuthValue)
            {
                cloneInstance.CustomAuthValue = this.m_CustomAuthValue.Clone();
            }

            if (null != this.m_AnyParameterList)
            {
                cloneInstance.AnyParameterList = this.m_AnyParameterList.Clone();
            }

            if (null != this.m_LoginInfo)
            {
                cloneInstance.LoginInfo = this.m_LoginInfo.Clone();
            }

            if (null != this.m_ExtUserAttributeInfo)
            {
                cloneInstance.ExtUserAttributeInfo = this.m_ExtUserAttributeInfo.Clone();
            }

            cloneInstance.AuthenticationType = this.m_AuthenticationType;
            // The same Stream object is handed over. Reading from either instance moves the
            // position the other sees, and disposing it through one disposes it for both.
            cloneInstance.FileStream = this.m_FileStream;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(ReqAuthenticate obj)
        {
            // A null argument always gives false. Otherwise each field pair goes through three
            // cases: both null passes, exactly one null fails, and both set defers to the value's
            // Equals.
            if (null != obj)
            {
                // Example: this.m_Session is null and obj.Session is set, so the first operand of
                // || is true and the method returns false without looking at any later field.
                if (null == this.m_Session && null != obj.Session
                        || null != this.m_Session && null == obj.Session)
                {
                    return false;
                }
                else if (null != this.m_Session && null != obj.Session)
                {
                    // Called on the argument's Session with this instance's Session as the
                    // parameter, so the result is whatever Session's Equals reports for that pair.
                    if (!obj.Session.Equals(this.m_Session))
                    {
                        return false;
                    }
                }
                if (null == this.m_ApplicationRegistration && null != obj.ApplicationRegistration
                        || null != this.m_ApplicationRegistration && null == obj.ApplicationRegistration)
                {
                    return false;
                }
                else if (null != this.m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if (null == this.m_DeviceInformation && null != obj.DeviceInformation
                        || null != this.m_DeviceInformation && null == obj.DeviceInformation)
                {
                    return false;
                }
                else if (null != this.m_DeviceInformation && null != obj.DeviceInformation)
                {
                    if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                    {
                        return false;
                    }
                }
                // When both Users are set, obj.User.Equals resolves to User.Equals(User), which
                // compares ID, Name, Password, ServerName, External and ServerInfo in that order.
                if (null == this.m_User && null != obj.User
                        || null != this.m_User && null == obj.User)
                {
                    return false;
                }
                else if (null != this.m_User && null != obj.User)
                {
                    if (!obj.User.Equals(this.m_User))
                    {
                        return false;
                    }
                }
                // CustomAuthValue is checked before AuthenticationDevice, unlike the field order.
                // Because the method stops at the first mismatch, this order only decides which
                // field ends the comparison, never the final result.
                if (null == this.m_CustomAuthValue && null != obj.CustomAuthValue
                        || null != this.m_CustomAuthValue && null == obj.CustomAuthValue)
                {
                    return false;
                }
                else if (null != this.m_CustomAuthValue && null != obj.CustomAuthValue)
                {
                    if (!obj.CustomAuthValue.Equals(this.m_CustomAuthValue))
                    {
                        return false;
                    }
                }
                if (null == this.m_AuthenticationDevice && null != obj.AuthenticationDevice
                        || null != this.m_AuthenticationDevice && null == obj.AuthenticationDevice)
                {
                    return false;
                }
                else if (null != this.m_AuthenticationDevice && null != obj.AuthenticationDevice)
                {
                    if (!obj.AuthenticationDevice.Equals(this.m_AuthenticationDevice))
                    {
                        return false;
                    }
                }
                if (null == this.m_FileName && null != obj.FileName
                        || null != this.m_FileName && null == obj.FileName)
                {
                    return false;
                }
                else if (null != this.m_FileName && null != obj.FileName)
                {
                    // string.Equals(string) is ordinal and case-sensitive, so "a.pdf" and "A.pdf"
                    // count as different file names.
                    if (!obj.FileName.Equals(this.m_FileName))
                    {
                        return false;
                    }
                }
                if (null == this.m_theSignedForm && null != obj.theSignedForm
                        || null != this.m_theSignedForm && null == obj.theSignedForm)
                {
                    return false;
                }
                else if (null != this.m_theSignedForm && null != obj.theSignedForm)
                {
                    if (!obj.theSignedForm.Equals(this.m_theSignedForm))
                    {
                        return false;
                    }
                }
                if (null == this.m_AnyParameterList && null != obj.AnyParameterList
                        || null != this.m_AnyParameterList && null == obj.AnyParameterList)
                {
                    return false;
                }
                else if (null != this.m_AnyParameterList && null != obj.AnyParameterList)
                {
                    if (!obj.AnyParameterList.Equals(this.m_AnyParameterList))
                    {
                        return false;
                    }
                }
                if (null == this.m_LoginInfo && null != obj.LoginInfo
                        || null != this.m_LoginInfo && null == obj.LoginInfo)
                {
                    return false;
                }
                else if (null != this.m_LoginInfo && null != obj.LoginInfo)
                {
                    if (!obj.LoginInfo.Equals(this.m_LoginInfo))
                    {
                        return false;
                    }
                }
                if (null == this.m_ExtUserAttributeInfo && null != obj.ExtUserAttributeInfo
                        || null != this.m_ExtUserAttributeInfo && null == obj.ExtUserAttributeInfo)
                {
                    return false;
                }
                else if (null != this.m_ExtUserAttributeInfo && null != obj.ExtUserAttributeInfo)
                {
                    if (!obj.ExtUserAttributeInfo.Equals(this.m_ExtUserAttributeInfo))
                    {
                        return false;
                    }
                }
                if (null == this.m_AuthenticationType && null != obj.AuthenticationType
                        || null != this.m_AuthenticationType && null == obj.AuthenticationType)
                {
                    return false;
                }
                else if (null != this.m_AuthenticationType && null != obj.AuthenticationType)
                {
                    if (!obj.AuthenticationType.Equals(this.m_AuthenticationType))
                    {
                        return false;
                    }
                }
                if (null == this.m_FileStream && null != obj.FileStream
                        || null != this.m_FileStream && null == obj.FileStream)
                {
                    return false;
                }
                else if (null != this.m_FileStream && null != obj.FileStream)
                {
                    // Stream does not override Equals, so unless the concrete stream type does,
                    // this is a reference check: two separate streams with identical contents
                    // still count as different.
                    if (!obj.FileStream.Equals(this.m_FileStream))
                    {
                        return false;
                    }
                }
                // Reached only when all thirteen field pairs were either both null or equal.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> セッション情報 </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session Session
        {
            // The setter stores the reference as given, with no check. A null value is accepted,
            // and Clone and Equals later treat it as absent.
            set
            {
                m_Session = value;
            }
            get
            {
                return m_Session;
            }
        }
        /// <summary> アプリケーション登録情報 </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                m_ApplicationRegistration = value;
            }
            get
            {
                return m_ApplicationRegistration;
            }
        }
        /// <summary> 認証に必要なデバイス情報 </summary>
        public DeviceInformation DeviceInformation
        {
            set
            {
                m_DeviceInformation = value;
            }
            get
            {
                return m_DeviceInformation;
            }
        }
        /// <summary> ユーザー情報 </summary>
        public User User
        {
            set
            {
                m_User = value;
            }
            get
            {
                return m_User;
            }
        }
        /// <summary> カスタム個人認証情報 </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS.CustomValue CustomAuthValue
        {
            set
            {
                m_CustomAuthValue = value;
            }
            get
            {
                return m_CustomAuthValue;
            }
        }
        /// <summary> 認証デバイス情報 </summary>
        public AuthenticationDevice AuthenticationDevice
        {
            set
            {
                m_AuthenticationDevice = value;
            }
            get
            {
                return m_AuthenticationDevice;
            }
        }
        /// <summary> ファイル名 </summary>
        public string FileName
        {
            set
            {
                m_FileName = value;
            }
            get
            {
                return m_FileName;
            }
        }
        /// <summary> 電子署名で選択した原稿を署名付の形で取得する場合は、true。署名なしの形で取得する場合は、false。 </summary>
        public string theSignedForm
        {
            // The true/false meaning in the summary is not enforced; any string, including null or
            // empty, is stored.
            set
            {
                m_theSignedForm = value;
            }
            get
            {
                return m_theSignedForm;
            }
        }
        /// <summary> その他のパラメータ </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AnyParameterListNS.AnyParameterList AnyParameterList
        {
            set
            {
                m_AnyParameterList = value;
            }
            get
            {
                return m_AnyParameterList;
            }
        }
        /// <summary> ログイン情報 </summary>
        public LoginInfo LoginInfo
        {
            set
            {
                m_LoginInfo = value;
            }
            get
            {
                return m_LoginInfo;
            }
        }
        /// <summary> モバイル拡張属性情報 </summary>
        public ExtUserAttributeInfo ExtUserAttributeInfo
        {
            set
            {
                m_ExtUserAttributeInfo = value;
            }
            get
            {
                return m_ExtUserAttributeInfo;
            }
        }
        /// <summary> 認証方式 </summary>
        public string AuthenticationType
        {
            set
            {
                m_AuthenticationType = value;
            }
            get
            {
                return m_AuthenticationType;
            }
        }
        /// <summary> 添付ファイルが含まれるセクションのStream </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream
        {
            // Assigning a stream takes no copy. Nothing in this class disposes it, so the caller
            // must still manage its lifetime.
            set
            {
                m_FileStream = value;
            }
            get
            {
                return m_FileStream;
            }
        }
    }
}
