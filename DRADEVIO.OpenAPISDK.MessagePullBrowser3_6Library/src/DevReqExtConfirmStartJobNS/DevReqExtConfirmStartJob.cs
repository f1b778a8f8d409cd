/*
 * Models a request that asks for confirmation before a job starts. It carries five optional parts:
 * function version, application registration, device information, user and session. It builds on
 * DataModelsBase: XmlSerialize and XmlDeserialize hand the work to the base methods, and
 * XmlDeserialize casts the result back to this type. Clone copies each present part through that
 * part's Clone, and Equals checks the five parts in a fixed order, delegating non-null pairs to
 * each part's Equals. The property setters store references unchecked and uncopied.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConfirmStartJobNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS;

    /// <summary>
    /// デバイスのジョブ開始確認要求データモデルクラス。
    /// </summary>
    public class DevReqExtConfirmStartJob : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// SDK機能バージョン情報が含まれます。</summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// アプリケーションからの要求を受け付ける、または開始状態通知を通
        /// 知するアプリケーションの登録情報が含まれます。</summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// デバイスに関する情報が含まれます。</summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// ユーザ情報が含まれます。</summary>
        private User m_User;

        /// <summary>
        /// セッション情報が含まれます。</summary>
        private Session m_Session;

        /// <summary>
        /// コンストラクター</summary>
        public DevReqExtConfirmStartJob()
        {
            // Every part starts as null, so an instance built here has no parts until they are
            // assigned.
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_User = null;
            this.m_Session = null;
        }

        /// <summary>
        /// ジョブ開始確認要求データのXmlシリアライズメソッド。</summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Serialization is left entirely to DataModelsBase; this class adds no steps of its
            // own.
            return base.XmlSerialize();
        }

        /// <summary>
        /// ジョブ開始確認要求データのXmlデシリアライズメソッド。</summary>
        /// <param name="s">XMLファイル</param>
        /// <returns>デシリアライズされた　DevReqExtConfirmStartJob</returns>
        public DevReqExtConfirmStartJob XmlDeserialize(string s)
        {
            // The base result is cast to this type. An explicit reference cast throws
            // InvalidCastException if the object is of another type, while a null result passes
            // through as null.
            return (DevReqExtConfirmStartJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// ジョブ開始確認要求データのコピー コンストラクター</summary>
        /// <returns>複製されました　DevReqExtConfirmStartJob</returns>
        public DevReqExtConfirmStartJob Clone()
        {
            // The copy starts with all parts null. Only the parts present in the source are filled
            // in below.
            DevReqExtConfirmStartJob tmp = new DevReqExtConfirmStartJob();

            // Each part is cloned only when non-null, since calling Clone on null would throw.
            // This also keeps missing parts missing in the copy.
            if (this.m_FunctionVersion != null)
            {
                // Cloning the parts, rather than sharing them, means that later changes to one
                // request's parts do not affect the other.
                tmp.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_ApplicationRegistration != null)
            {
                tmp.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            if (this.m_DeviceInformation != null)
            {
                tmp.DeviceInformation = this.m_DeviceInformation.Clone();
            }

            if (this.m_User != null)
            {
                tmp.User = this.m_User.Clone();
            }

            if (this.m_Session != null)
            {
                // The session is copied last. The order has no effect, because each part is cloned
                // on its own.
                tmp.Session = this.m_Session.Clone();
            }

            return tmp;
        }

        /// <summary>
        /// オブジェクトの比較を行います。</summary>
        /// <param name="obj">比較される　DevReqExtConfirmStartJob</param>
        /// <returns>比較結果</returns>
        public bool Equals(DevReqExtConfirmStartJob obj)
        {
            // The parts are compared in this order: FunctionVersion, ApplicationRegistration,
            // DeviceInformation, User, Session. The first mismatch returns false, and the later
            // parts are not examined.
            if (obj != null)
            {
                // A part present on one side only makes the requests unequal. A part missing from
                // both counts as a match.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (this.m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }

                // Example: if the first three parts match but User is null here and set there, the
                // result is false and Session is never compared.
                if ((this.m_User == null && obj.User != null) || (this.m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (this.m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
                {
                    return false;
                }

                if ((this.m_Session == null && obj.Session != null) || (this.m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (this.m_Session != null && obj.Session != null && !obj.Session.Equals(this.m_Session))
                {
                    return false;
                }

                // All five parts are null pairs or are matched by their own Equals.
                return true;
            }

            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Gets or sets SDK機能バージョン情報が含まれます。</summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                // Parts are stored by reference. The caller and this request share the object
                // until Clone makes separate copies.
                this.m_FunctionVersion = value;
            }

            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>
        /// Gets or sets アプリケーションからの要求を受け付ける、または開始状態通知を通
        /// 知するアプリケーションの登録情報が含まれます。</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                this.m_ApplicationRegistration = value;
            }

            get
            {
                return this.m_ApplicationRegistration;
            }
        }

        /// <summary>
        /// Gets or sets デバイスに関する情報が含まれます。</summary>
        public DeviceInformation DeviceInformation
        {
            set
            {
                this.m_DeviceInformation = value;
            }

            get
            {
                return this.m_DeviceInformation;
            }
        }

        /// <summary>
        /// Gets or sets ユーザ情報が含まれます。</summary>
        public User User
        {
            set
            {
                this.m_User = value;
            }

            get
            {
                return this.m_User;
            }
        }

        /// <summary>
        /// Gets or sets セッション情報が含まれます。</summary>
        public Session Session
        {
            set
            {
                this.m_Session = value;
            }

            get
            {
                return this.m_Session;
            }
        }
    }
}
