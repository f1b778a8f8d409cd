/*
 * Models a screen-get request message as six optional parts: function version, application
 * registration, device information, session, user and event information. It inherits from
 * DataModelsBase, whose XmlSerialize and XmlDeserialize do the conversion to and from XML text;
 * the methods here forward to them and cast the result to this type. Clone builds a new request
 * and fills each present part with that part's own Clone result. Equals compares the six parts in
 * declaration order and returns false at the first difference. Parts null on both sides count as
 * equal, and a part present on only one side makes the requests unequal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.UserContactNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.LinkButtonNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetScreenNS
{
    public class DevReqExtGetScreen : DataModelsBase
    {
        #region フィールド

        /// <summary>
        /// Each part is null until set; null means the part is absent, and Clone and Equals both
        /// check for null before calling into a part.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private User m_User;
        private EventInfo m_EventInfo;

        #endregion

        #region アクセサ

        /// <summary>
        /// Accessors store and return the reference as is, so a caller that sets a part and then
        /// changes that object also changes this request.
        /// </summary>
        public FunctionVersion FunctionVersion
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

        public Session Session
        {
            get
            {
                return m_Session;
            }
            set
            {
                m_Session = value;
            }
        }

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

        public EventInfo EventInfo
        {
            get
            {
                return m_EventInfo;
            }
            set
            {
                m_EventInfo = value;
            }
        }

        #endregion

        #region 処理

        /// <summary>
        /// コンストラクタ
        /// フィールドの初期化処理
        /// </summary>
        public DevReqExtGetScreen()
        {
            // These assignments match the default for reference fields, so a new request has none
            // of its six parts.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_EventInfo = null;
            
        }
        /// <summary>
        /// 画面取得要求をシリアライズする
        /// </summary>
        /// <returns>XML文字列に変換された値</returns>
        public string XmlSerialize()
        {
            // The XML text comes entirely from DataModelsBase.XmlSerialize; this method adds
            // nothing to it.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLに変換された文字列をデシリアライズする
        /// </summary>
        /// <param name="s">XMLに変換された文字列</param>
        /// <returns>画面取得要求クラスのインスタンス</returns>
        public DevReqExtGetScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and a null result passes through as null. This is an instance method, so a request
            // object is needed to call it.
            return (DevReqExtGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 画面取得要求クラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>画面取得要求クラスのインスタンス</returns>
        public DevReqExtGetScreen Clone()
        {
            // Every present part is replaced by its own Clone result, so the new request holds
            // none of this request's part references.
            DevReqExtGetScreen obj = new DevReqExtGetScreen();

            // A null part is skipped and stays null in the copy, as set by the constructor.
            if (m_FunctionVersion != null)
            {
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }

            if (m_ApplicationRegistration != null)
            {
                obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            
            if (m_DeviceInformation != null)
            {
                obj.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_Session != null)
            {
                obj.Session = m_Session.Clone();
            }

            if (m_User != null)
            {
                obj.User = m_User.Clone();
            }

            if (m_EventInfo != null)
            {
                obj.EventInfo = m_EventInfo.Clone();
            }

            return obj;
        }

        /// <summary>
        /// 画面取得要求クラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">画面取得要求クラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false）</returns>
        public bool Equals(DevReqExtGetScreen obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                //機能バージョン
                if (m_FunctionVersion == null && obj.FunctionVersion != null)
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // Delegates to FunctionVersion's Equals, passing this request's part as the
                    // argument.
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // Application registration is checked next with the same three cases: null only
                // here, null only in obj, or present in both.
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                //デバイス情報
                if (m_DeviceInformation == null && obj.DeviceInformation != null)
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }

                //セッション
                if (m_Session == null && obj.Session != null)
                {
                    return false;
                }
                else if (m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else if (m_Session != null && obj.Session != null)
                {
                    // Session equality is decided by Session's Equals; two separately created
                    // sessions match only if that method says so.
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }

                //ユーザー
                if (m_User == null && obj.User != null)
                {
                    return false;
                }
                else if (m_User != null && obj.User == null)
                {
                    return false;
                }
                else if (m_User != null && obj.User != null)
                {
                    // User is compared through User's Equals, with this request's user as the
                    // argument.
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }

                //イベント情報
                if (m_EventInfo == null && obj.EventInfo != null)
                {
                    return false;
                }
                else if (m_EventInfo != null && obj.EventInfo == null)
                {
                    return false;
                }
                else if (m_EventInfo != null && obj.EventInfo != null)
                {
                    // Event information is compared last, so a difference here is found only after
                    // the first five parts all matched.
                    if (!obj.EventInfo.Equals(m_EventInfo))
                    {
                        return false;
                    }
                }

                // Example: two requests that have equal FunctionVersion and Session parts and
                // leave the other four parts null reach here and return true; adding a User to
                // only one of them would return false at the user check. This is an overload, not
                // an override of Object.Equals, so it runs only when the argument's static type is
                // DevReqExtGetScreen.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
