/*
 * Holds a message model with four optional parts: a function version, an application registration,
 * device information and a session, each exposed through a plain get/set property over a private
 * field. XML conversion is handed to the DataModelsBase base class, and this type's XmlDeserialize
 * casts the base result back to DevRptExtDisconnect. Clone builds a new instance and fills each
 * part that is set through that part's own Clone, leaving unset parts null. Equals walks the parts
 * in a fixed order and returns false at the first part where exactly one side is null or the two
 * values differ.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// 装置からアプリケーションへの機能接続解除通知
    /// </summary>
    public class DevRptExtDisconnect : DataModelsBase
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
        /// セッション情報
        /// </summary>
        private Common.SessionNS.Session m_Session;

        #endregion
        #region property
        /// <summary>
        /// 通知バージョン情報
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // The setter stores the given reference as is, with no copy or check, so the
                // caller and this object share the same FunctionVersion; the other three setters
                // work the same way.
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
            set
            {
                m_DeviceInformation = value;
            }
        }
        /// <summary>
        /// セッション情報
        /// </summary>
        public Common.SessionNS.Session Session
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

        #endregion
    
        #region constructor
        /// <summary>
        /// DevRptExtDisconnectクラスのデフォルトコンストラクタです．
        /// </summary>
        public DevRptExtDisconnect()
        {
            // FunctionVersion
            m_FunctionVersion = null;
            // ApplicationRegistration
            m_ApplicationRegistration = null;
            // DeviceInformation
            m_DeviceInformation = null;
            // Session
            m_Session = null;
        }
    
        #endregion
        #region method
        /// //// <summary>
        /// DevRptExtDisconnectをシリアライズする
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Serialization is done wholly by DataModelsBase; this method only exposes it as a
            // member of this type.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// DevRptExtDisconnect
        /// </summary>
        /// <param name="s">XMLをデシリアライズした文字列</param>
        /// <returns>DevRptExtDisconnect</returns>
        public DevRptExtDisconnect XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and passes a null result through as null.
            return (DevRptExtDisconnect) base.XmlDeserialize(s);
        }
        
        /// <summary>
        ///DevRptExtDisconnectのコピーを作成する
        /// </summary>
        /// <returns>DevRptExtDisconnectのインスタンス</returns>
        public DevRptExtDisconnect Clone()
        {
            // The constructor sets all four parts to null, so any part that is null in this object
            // needs no assignment and stays null in the copy.
            DevRptExtDisconnect tmpDevRptExtDisconnect = new DevRptExtDisconnect();
            // FunctionVersion
            if(m_FunctionVersion != null)
            {
                // Each part is copied by its own Clone, so how deep the copy goes depends on that
                // type; DeviceInformation, for one, copies only its DeviceID string reference.
                tmpDevRptExtDisconnect.FunctionVersion = m_FunctionVersion.Clone();
            }
            // ApplicationRegistration
            if(m_ApplicationRegistration != null)
            {
                tmpDevRptExtDisconnect.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // DeviceInformation
            if(m_DeviceInformation != null)
            {
                tmpDevRptExtDisconnect.DeviceInformation = m_DeviceInformation.Clone();
            }
            // Session
            if(m_Session != null)
            {
                tmpDevRptExtDisconnect.Session = m_Session.Clone();
            }
            return tmpDevRptExtDisconnect;
        }
        /// //// <summary>
        /// パブリック プロパティの値によるこのDevRptExtDisconnectインスタンスの比較
        /// </summary>
        /// <param name="obj">DevRptExtDisconnectにキャストできるオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(DevRptExtDisconnect obj)
        {
            // A null argument is never equal, even when this instance has all four parts null.
            if(obj != null)
            {
                // && binds tighter than ||, so this reads as two AND pairs and is true only when
                // exactly one side has the part, which makes the objects unequal.
                if (m_FunctionVersion != null && obj.FunctionVersion == null ||
                    m_FunctionVersion == null && obj.FunctionVersion != null)
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // The argument's part runs the comparison against this object's part, so the
                    // result follows that type's Equals.
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // The same null pairing and value check repeats for each remaining part, in the
                // order application registration, device information, session.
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
                if (m_Session != null && obj.Session == null ||
                    m_Session == null && obj.Session != null)
                {
                    return false;
                }
                else if (m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached only when every part is either null on both sides or equal; two freshly
            // constructed instances, with all four parts null, compare equal here.
            return true;
        }
        #endregion

    }
}
