/*
 * Models a screen request built from an application registration, device information, session,
 * user, event information and a language code. XML conversion is inherited from DataModelsBase.
 * The properties read and replace the members, and XmlSerialize and XmlDeserialize pass straight
 * through to the base class. Clone and Equals walk the six members in the same order and hand each
 * member to its own Clone or Equals, so each member type's copy and comparison rules carry into
 * the whole request. Any member may be null, and a null member is treated as absent.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS
{
    public class ReqGetScreen : DataModelsBase
    {
        /// <summary>
        /// アプリケーション登録情報。
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration = null;

        /// <summary>
        /// 本体情報。
        /// </summary>
        private DeviceInformation m_DeviceInformation = null;

        /// <summary>
        /// セッション情報。
        /// </summary>
        private Session m_Session = null;

        /// <summary>
        /// ユーザー情報。
        /// </summary>
        private User m_User = null;

        /// <summary>
        /// イベント情報。
        /// </summary>
        private EventInfo m_EventInfo = null;

        /// <summary>
        /// 本体言語。
        /// </summary>
        private string m_Langcode;


        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public ReqGetScreen()
        {
            // Sets each nested member to null, the same value the field initializers give.
            // Langcode is left at its default of null, so a new request starts with every member
            // absent.
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_EventInfo = null;
        }

        #region 公用函数

        /// <summary>
        /// オブジェクトデーターをXmlにシリアル化する
        /// </summary>
        /// <returns>Xmlの文字列</returns>
        public string XmlSerialize()
        {
            // The base qualifier is required here, because an unqualified call would bind to this
            // method and recurse without end.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトデーターをXmlをデシリアル化
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>オブジェクト</returns>
        public ReqGetScreen XmlDeserialize(string s)
        {
            // The base result is cast to ReqGetScreen. A null result stays null, and an object of
            // any other type makes the cast throw InvalidCastException.
            return (ReqGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public ReqGetScreen Clone()
        {
            // The new request starts with every member null, so members that are null here stay
            // null in the copy without any extra assignment.
            ReqGetScreen obj = new ReqGetScreen();
            if (this.m_ApplicationRegistration != null) {
                // Each non-null member is replaced by its own Clone, so the copy does not share
                // these nested objects with the original. How deep each of those copies goes
                // depends on that type's Clone.
                obj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null) {
                obj.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (this.m_Session != null) {
                obj.Session = this.m_Session.Clone();
            }
            if (this.m_User != null) {
                obj.User = this.m_User.Clone();
            }
            if (this.m_EventInfo != null) {
                obj.EventInfo = this.m_EventInfo.Clone();
            }
            // Langcode is an immutable string, so copying the reference is enough.
            obj.Langcode = this.m_Langcode;
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(ReqGetScreen obj)
        {
            // A null argument gives false. Otherwise members are checked in declaration order, and
            // the first mismatch returns false without looking at the rest.
            if (obj != null) {

                // For each member, absent on one side only is a mismatch and absent on both sides
                // is a match. When the member is present on both sides, the result defers to the
                // member type's Equals, called on the argument's member with this member as its
                // argument.
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                 || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) {
                    return false;
                }
                else {
                    if ((this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)) {
                        if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) {
                            return false;
                        }
                    }
                }
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null)
                 || (this.m_DeviceInformation != null && obj.DeviceInformation == null)) {
                    return false;
                }
                else {
                    if ((this.m_DeviceInformation != null && obj.DeviceInformation != null)) {
                        if (!obj.DeviceInformation.Equals(this.m_DeviceInformation)) {
                            return false;
                        }
                    }
                }
                if ((this.m_Session == null && obj.Session != null)
                 || (this.m_Session != null && obj.Session == null)) {
                    return false;
                }
                else {
                    if ((this.m_Session != null && obj.Session != null)) {
                        if (!obj.Session.Equals(this.m_Session)) {
                            return false;
                        }
                    }
                }
                // User here is the User type in ReqGetScreenNS, because a type in the current
                // namespace takes precedence over imported namespaces, so its four-field
                // comparison applies.
                if ((this.m_User == null && obj.User != null)
                 || (this.m_User != null && obj.User == null)) {
                    return false;
                }
                else {
                    if ((this.m_User != null && obj.User != null)) {
                        if (!obj.User.Equals(this.m_User)) {
                            return false;
                        }
                    }
                }
                if ((this.m_EventInfo == null && obj.EventInfo != null)
                 || (this.m_EventInfo != null && obj.EventInfo == null)) {
                    return false;
                }
                else {
                    if ((this.m_EventInfo != null && obj.EventInfo != null)) {
                        if (!obj.EventInfo.Equals(this.m_EventInfo)) {
                            return false;
                        }
                    }
                }
                // Langcode uses plain string equality, which is ordinal and case-sensitive, so
                // "ja" against "JA" returns false while null against null passes.
                if ((this.m_Langcode == null && obj.Langcode != null)
                 || (this.m_Langcode != null && obj.Langcode == null)) {
                    return false;
                }
                else {
                    if ((this.m_Langcode != null && obj.Langcode != null)) {
                        if (!obj.Langcode.Equals(this.m_Langcode)) {
                            return false;
                        }
                    }
                }
                // This line is reached only when all six members matched.
                return true;
            }
            else {
                return false;
            }

        }
        #endregion
        #endregion
        #region getter/ setter

        /// <summary>
        /// アプリケーション登録情報。
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // The setters store the given reference without copying, so the caller and the request
            // share that object until Clone is used.
            get { return this.m_ApplicationRegistration; }
            set {this.m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// 本体情報。
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return this.m_DeviceInformation; }
            set { this.m_DeviceInformation = value; }
        }

        /// <summary>
        /// セッション情報。
        /// </summary>
        public Session Session
        {
            get { return this.m_Session; }
            set { this.m_Session = value; }
        }

        /// <summary>
        /// ユーザー情報。
        /// </summary>
        public User User
        {
            get { return this.m_User; }
            set { this.m_User = value; }
        }

        /// <summary>
        /// イベント情報。
        /// </summary>
        public EventInfo EventInfo
        {
            get { return this.m_EventInfo; }
            set { this.m_EventInfo = value; }
        }

        /// <summary>
        /// 本体言語。
        /// </summary>
        public string Langcode
        {
            get { return this.m_Langcode; }
            set { this.m_Langcode = value; }
        }

        #endregion
    }
}
