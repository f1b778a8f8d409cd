/*
 * Models a screen-data notification request made of an application registration, device
 * information, session, user, screen and a list of control values. XML conversion is inherited
 * from DataModelsBase. The properties read and replace the six members, and XmlSerialize and
 * XmlDeserialize pass straight through to the base class. Clone and Equals walk the members in the
 * same order. A null member counts as absent, and each present member goes to its own Clone or
 * Equals, so nested copy and comparison rules carry into the request.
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

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS
{
    public class ReqNotifyScreenData : DataModelsBase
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
        /// 画面情報
        /// </summary>
        private Screen m_Screen = null;

        /// <summary>
        /// コントロールパラメータリスト。
        /// </summary>
        private ValueListList m_ControlValueList = null;

        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public ReqNotifyScreenData()
        {
            // Every member begins null, the same as the field initializers, so a new request has
            // no parts until the properties are set.
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_Screen = null;
            this.m_ControlValueList = null;
        }

        #region 公用函数

        /// <summary>
        /// オブジェクトデーターをXmlにシリアル化する
        /// </summary>
        /// <returns>Xmlの文字列</returns>
        public string XmlSerialize()
        {
            // Calls the base explicitly, because an unqualified XmlSerialize() here would bind to
            // this method and recurse without end.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトデーターをXmlをデシリアル化
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>オブジェクト</returns>
        public ReqNotifyScreenData XmlDeserialize(string s)
        {
            // The base result is cast to this type. A null result stays null, and any other type
            // makes the cast throw InvalidCastException.
            return (ReqNotifyScreenData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public ReqNotifyScreenData Clone()
        {
            // The new instance has all members null, so a null member here needs no assignment to
            // stay null in the copy.
            ReqNotifyScreenData obj = new ReqNotifyScreenData();
            if (this.m_ApplicationRegistration != null) {
                // Present members are copied through their own Clone rather than shared. How deep
                // each copy goes is up to that member type.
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
            if (this.m_Screen != null) {
                obj.Screen = this.m_Screen.Clone();
            }
            if (this.m_ControlValueList != null) {
                // ControlValueList also goes through ValueListList.Clone, and whether its entries
                // end up shared depends on that method.
                obj.ControlValueList = this.m_ControlValueList.Clone();
            }
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(ReqNotifyScreenData obj)
        {
            // A null argument returns false. Otherwise members are checked in declaration order,
            // and the first mismatch returns false without reading the rest.
            if (obj != null) {

                // For each member, present on one side only fails and absent on both sides passes.
                // When the member is present on both sides, the result defers to the member type's
                // Equals, called on the argument's member with this member as the argument.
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
                        if (!obj.User.Equals(this.m_User)) {
                            return false;
                        }
                    }
                }
                // Screen and the control value list are compared last, each by its own Equals
                // under the same null rules.
                if ((this.m_Screen == null && obj.Screen != null)
                 || (this.m_Screen != null && obj.Screen == null)) {
                    return false;
                }
                else {
                    if ((this.m_Screen != null && obj.Screen != null)) {
                        if (!obj.Screen.Equals(this.m_Screen)) {
                            return false;
                        }
                    }
                }
                if ((this.m_ControlValueList == null && obj.ControlValueList != null)
                 || (this.m_ControlValueList != null && obj.ControlValueList == null)) {
                    return false;
                }
                else {
                    if ((this.m_ControlValueList != null && obj.ControlValueList != null)) {
                        if (!obj.ControlValueList.Equals(this.m_ControlValueList)) {
                            return false;
                        }
                    }
                }
                // This line is reached only when all six members matched or were absent on both
                // sides. Whether two control value lists match is decided entirely by
                // ValueListList.Equals.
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
            // The setters keep the caller's reference without copying, so changing that object
            // afterwards also changes this request. Clone gives a detached copy.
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
        /// 画面情報。
        /// </summary>
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value; }
        }

        /// <summary>
        /// コントロールパラメータリスト。
        /// </summary>
        public ValueListList ControlValueList
        {
            // Null is accepted here and means there are no control values. Clone and Equals both
            // handle that case.
            get { return this.m_ControlValueList; }
            set { this.m_ControlValueList = value; }
        }

        #endregion
    }
}
