/*
 * Models the request for getting data as a partial class with eight optional parts: application
 * registration, device information, session, user, screen, a control value list, an obtain
 * condition and a language code string. Serialization and deserialization pass through to
 * DataModelsBase, and deserialization is narrowed to this type by a cast. Clone and Equals visit
 * the parts in a fixed order and call each non-null part's own Clone or Equals. A null part is
 * treated as absent by both methods.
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

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS
{
    public partial class ReqGetData : DataModelsBase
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
        /// 画面情報。
        /// </summary>
        private Screen m_Screen = null;

        /// <summary>
        /// コントロールパラメータリスト。
        /// </summary>
        private ControlValueList m_ControlValueList = null;

        /// <summary>
        /// 取得条件
        /// </summary>
        private ObtainCondition m_ObtainCondition = null;

        /// <summary>
        /// 本体言語。
        /// </summary>
        private string m_Langcode;


        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public ReqGetData()
        {
            // Repeats the field initializers, which already set these parts to null. m_Langcode
            // has no initializer and is left at its default, null.
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_Screen = null;
            this.m_ControlValueList = null;
            this.m_ObtainCondition = null;
        }

        #region 公用函数

        /// <summary>
        /// オブジェクトデーターをXmlにシリアル化する
        /// </summary>
        /// <returns>Xmlの文字列</returns>
        public string XmlSerialize()
        {
            // Delegates entirely to the DataModelsBase implementation.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトデーターをXmlをデシリアル化
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>オブジェクト</returns>
        public ReqGetData XmlDeserialize(string s)
        {
            // A null result passes through the cast; a result of another type makes the cast throw
            // InvalidCastException.
            return (ReqGetData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public ReqGetData Clone()
        {
            // Starts with every part null, so only the parts present in the source are filled in
            // below.
            ReqGetData obj = new ReqGetData();
            if (this.m_ApplicationRegistration != null) {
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
                // The control value list is copied through its own Clone, so how deep that copy
                // goes is decided by the ControlValueList type.
                obj.ControlValueList = this.m_ControlValueList.Clone();
            }
            if (this.m_ObtainCondition != null) {
                obj.ObtainCondition = this.m_ObtainCondition.Clone();
            }
            // The language code string is shared rather than copied; strings are immutable, so the
            // clone still cannot be changed through it.
            obj.Langcode = this.m_Langcode;
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(ReqGetData obj)
        {
            // All checks sit inside this branch; a null argument goes straight to the final else
            // and yields false.
            if (obj != null) {

                // Fails when exactly one side has the part. Since && binds tighter than ||, two
                // nulls pass this test and count as equal, and the nested block compares only when
                // both are present.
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
                        // List comparison is left to ControlValueList's own Equals, called on the
                        // argument's list with this instance's list as its argument.
                        if (!obj.ControlValueList.Equals(this.m_ControlValueList)) {
                            return false;
                        }
                    }
                }
                if ((this.m_ObtainCondition == null && obj.ObtainCondition != null)
                 || (this.m_ObtainCondition != null && obj.ObtainCondition == null)) {
                    return false;
                }
                else {
                    if ((this.m_ObtainCondition != null && obj.ObtainCondition != null)) {
                        if (!obj.ObtainCondition.Equals(this.m_ObtainCondition)) {
                            return false;
                        }
                    }
                }
                // Langcode is compared with String.Equals, which is ordinal and case-sensitive:
                // "ja" against "JA" makes two requests unequal, while two null codes match.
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
                // Reached only if all eight parts passed. The first mismatch in the order above
                // returns false without checking the later parts.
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
            // Stores the caller's object with no copy, so later edits to it by the caller show up
            // in this request.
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
        public ControlValueList ControlValueList
        {
            get { return this.m_ControlValueList; }
            set { this.m_ControlValueList = value; }
        }

        /// <summary>
        /// 取得条件
        /// </summary>
        public ObtainCondition ObtainCondition
        {
            get { return this.m_ObtainCondition; }
            set { this.m_ObtainCondition = value; }
        }

        /// <summary>
        /// 本体言語。
        /// </summary>
        public string Langcode
        {
            get { return this.m_Langcode; }
            // Any string is stored as given, and no format check happens here.
            set { this.m_Langcode = value; }
        }

        #endregion
    }
}
