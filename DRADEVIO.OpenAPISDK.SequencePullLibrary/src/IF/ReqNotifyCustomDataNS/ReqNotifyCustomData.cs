/*
 * Models a custom-data notification request made of an application registration, device
 * information, session, user and a custom value. XML conversion is inherited from DataModelsBase.
 * The properties read and replace the five members, and XmlSerialize and XmlDeserialize pass
 * straight through to the base class. Clone and Equals visit the members in the same order and
 * delegate to each member's own Clone and Equals. A null member counts as absent, and nested rules
 * carry up into the request.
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

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS
{
    public class ReqNotifyCustomData : DataModelsBase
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
        /// カスタム値。
        /// </summary>
        private CustomValue m_CustomValue = null;

        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public ReqNotifyCustomData()
        {
            // Sets each member to null, matching the field initializers, so a new request starts
            // with every part absent.
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_CustomValue = null;
        }

        #region 公用函数

        /// <summary>
        /// オブジェクトデーターをXmlにシリアル化する
        /// </summary>
        /// <returns>Xmlの文字列</returns>
        public string XmlSerialize()
        {
            // The base qualifier is needed, because an unqualified call would bind to this same
            // method and recurse endlessly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトデーターをXmlをデシリアル化
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>オブジェクト</returns>
        public ReqNotifyCustomData XmlDeserialize(string s)
        {
            // Casts the base result to this type. Null passes through as null, and an object of
            // any other type makes the cast throw InvalidCastException.
            return (ReqNotifyCustomData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public ReqNotifyCustomData Clone()
        {
            // The new instance already has every member null, so only non-null members need
            // assigning. Absent parts stay absent in the copy.
            ReqNotifyCustomData obj = new ReqNotifyCustomData();
            if (this.m_ApplicationRegistration != null) {
                // Each present member is replaced by its own Clone rather than shared. The depth
                // of each copy is set by that member type's Clone.
                obj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null) {
                obj.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (this.m_Session != null) {
                obj.Session = this.m_Session.Clone();
            }
            if (this.m_User != null) {
                // User resolves to the User type in ReqNotifyCustomDataNS, because a type in the
                // current namespace takes precedence over imported ones, so its Clone copies only
                // ID and Name.
                obj.User = this.m_User.Clone();
            }
            if (this.m_CustomValue != null) {
                obj.CustomValue = this.m_CustomValue.Clone();
            }
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(ReqNotifyCustomData obj)
        {
            // A null argument gives false. Otherwise the members are checked in declaration order,
            // and the first mismatch ends the method.
            if (obj != null) {

                // For each member, present on one side only fails and absent on both sides passes.
                // When the member is present on both sides, the result defers to the member's
                // Equals, called on the argument's member with this member as its argument.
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
                if ((this.m_User == null && obj.User != null)
                 || (this.m_User != null && obj.User == null)) {
                    return false;
                }
                else {
                    if ((this.m_User != null && obj.User != null)) {
                        // For User, this compares ID and Name under the same null rules.
                        if (!obj.User.Equals(this.m_User)) {
                            return false;
                        }
                    }
                }
                // CustomValue is checked last. When all five members match or are absent on both
                // sides, the method returns true.
                if ((this.m_CustomValue == null && obj.CustomValue != null)
                 || (this.m_CustomValue != null && obj.CustomValue == null)) {
                    return false;
                }
                else {
                    if ((this.m_CustomValue != null && obj.CustomValue != null)) {
                        if (!obj.CustomValue.Equals(this.m_CustomValue)) {
                            return false;
                        }
                    }
                }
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
            get { return this.m_ApplicationRegistration; }
            // The setters store the caller's reference without copying, so later changes to that
            // object show up in this request. Use Clone to get a detached copy.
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
        /// カスタム値。
        /// </summary>
        public CustomValue CustomValue
        {
            get { return this.m_CustomValue; }
            set { this.m_CustomValue = value; }
        }

        #endregion
    }
}
