/*
 * Carries a device's notice asking the application to close part of its screen, built from five
 * optional parts: function version, application registration, device information, the logged-in
 * user and close information. The constructor starts every part as null, and the properties store
 * and return the references with no checks. XML text goes out and comes back through the
 * DataModelsBase helpers, while Clone and Equals each walk the five parts in the same fixed order.
 * A new part must be added to the fields, constructor, Clone and Equals together, or copies and
 * comparisons will leave it out without any error.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// 一部画面の消去要求
    /// </summary>
    public class DevRptExtNotifyCloseScreen : DataModelsBase
    {
    
        #region private field
        /// <summary>
        /// 通知バージョン情報
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        
        /// <summary>
        /// アプリケーション登録情報
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        
        /// <summary>
        /// 装置情報
        /// </summary>
        private DeviceInformation m_DeviceInformation;
        
        /// <summary>
        /// ログイン中のユーザー情報
        /// </summary>
        private User m_User;
        
        /// <summary>
        /// 画面の消去要求情報
        /// </summary>
        private CloseInfo m_CloseInfo;

        #endregion
        #region property
        /// <summary>
        /// 通知バージョン情報
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Returns the stored reference itself, so changes made through the returned object
            // also show up in this instance and in anything else holding it.
            get
            {
                return m_FunctionVersion;
            }
            // Stores the given reference as is, null included; a null here makes Clone skip this
            // part and makes Equals accept only a null on the other side.
            set
            {
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// アプリケーション登録情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            // Assigning one registration object to two notices links them; call Clone on it first
            // if the two must stay independent.
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        /// <summary>
        /// 装置情報
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            // No validation here: any DeviceInformation or null is accepted.
            set
            {
                m_DeviceInformation = value;
            }
        }
        /// <summary>
        /// ログイン中のユーザー情報
        /// </summary>
        public User User
        {
            get
            {
                return m_User;
            }
            // A null User is kept as null and later matches only another null User.
            set
            {
                m_User = value;
            }
        }
        /// <summary>
        /// 画面の消去要求情報
        /// </summary>
        public CloseInfo CloseInfo
        {
            get
            {
                return m_CloseInfo;
            }
            // CloseInfo is last in the order Clone and Equals use, so a difference here is found
            // only after the other four parts match.
            set
            {
                m_CloseInfo = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// DevRptExtNotifyCloseScreenクラスのデフォルトコンストラクタです．
        /// </summary>
        public DevRptExtNotifyCloseScreen()
        {
            // FunctionVersion
            m_FunctionVersion = null;
            // ApplicationRegistration
            m_ApplicationRegistration = null;
            // DeviceInformation
            m_DeviceInformation = null;
            // User
            m_User = null;
            // CloseInfo
            m_CloseInfo = null;
        }
    
        #endregion
        #region method
        /// //// <summary>
        /// DevRptExtNotifyCloseScreenをシリアライズする
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Serialization is delegated to DataModelsBase. This method returns its XML string
            // unchanged.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// DevRptExtNotifyCloseScreen
        /// </summary>
        /// <param name="s">XMLをデシリアライズした文字列</param>
        /// <returns>DevRptExtNotifyCloseScreen</returns>
        public DevRptExtNotifyCloseScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns a different type. The
            // result is a new object, and this instance is left as it was.
            return (DevRptExtNotifyCloseScreen) base.XmlDeserialize(s);
        }
        
        /// <summary>
        ///DevRptExtNotifyCloseScreenのコピーを作成する
        /// </summary>
        /// <returns>DevRptExtNotifyCloseScreenのインスタンス</returns>
        public DevRptExtNotifyCloseScreen Clone()
        {
            // Each of the five members is deep-copied through its own Clone, so the copy shares no
            // nested object with this instance. Null members stay null in the copy.
            DevRptExtNotifyCloseScreen tmpDevRptExtNotifyCloseScreen = new DevRptExtNotifyCloseScreen();
            // FunctionVersion
            if(m_FunctionVersion != null)
            {
                // The copy goes through the public setter, which keeps the reference it is given
                // without copying it again.
                tmpDevRptExtNotifyCloseScreen.FunctionVersion = m_FunctionVersion.Clone();
            }
            // ApplicationRegistration
            if(m_ApplicationRegistration != null)
            {
                tmpDevRptExtNotifyCloseScreen.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // DeviceInformation
            if(m_DeviceInformation != null)
            {
                tmpDevRptExtNotifyCloseScreen.DeviceInformation = m_DeviceInformation.Clone();
            }
            // User
            if(m_User != null)
            {
                tmpDevRptExtNotifyCloseScreen.User = m_User.Clone();
            }
            // CloseInfo
            if(m_CloseInfo != null)
            {
                tmpDevRptExtNotifyCloseScreen.CloseInfo = m_CloseInfo.Clone();
            }
            // Parts that were null here were never assigned, so they keep the null the default
            // constructor gave them.
            return tmpDevRptExtNotifyCloseScreen;
        }
        /// //// <summary>
        /// パブリック プロパティの値によるこのDevRptExtNotifyCloseScreenインスタンスの比較
        /// </summary>
        /// <param name="obj">DevRptExtNotifyCloseScreenにキャストできるオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(DevRptExtNotifyCloseScreen obj)
        {
            // A null argument compares as unequal. Members are compared in declaration order and
            // the first difference returns false. Null only matches null.
            if(obj != null)
            {
                // True when exactly one side is null. Example: this notice has a FunctionVersion
                // and obj's is null, so the first half holds and the method returns false without
                // looking at later parts.
                if (m_FunctionVersion != null && obj.FunctionVersion == null ||
                    m_FunctionVersion == null && obj.FunctionVersion != null)
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // Both are non-null here; the argument's part is the receiver and this
                    // instance's part is the argument, so the result rests on that type's own
                    // Equals.
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // Registration gets the same pair of checks as the version: a mismatch in presence
                // first, then the value comparison.
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null ||
                    m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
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
                if (m_DeviceInformation != null && obj.DeviceInformation == null ||
                    m_DeviceInformation == null && obj.DeviceInformation != null)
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
                // Same null rule for the logged-in user: a notice with a user never equals one
                // without.
                if (m_User != null && obj.User == null ||
                    m_User == null && obj.User != null)
                {
                    return false;
                }
                else if (m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                if (m_CloseInfo != null && obj.CloseInfo == null ||
                    m_CloseInfo == null && obj.CloseInfo != null)
                {
                    return false;
                }
                else if (m_CloseInfo != null && obj.CloseInfo != null)
                {
                    // Reached only after the first four parts matched, so this is the last check
                    // before returning true.
                    if (!obj.CloseInfo.Equals(m_CloseInfo))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached when every part is null on both sides or reported equal; two newly
            // constructed notices, all null, land here and compare equal.
            return true;
        }
        #endregion

    }
}
