/*
 * Data model holding four optional child objects: application registration, device information,
 * user and close information. All four start as null. The new XmlSerialize and XmlDeserialize
 * forward to DataModelsBase, with deserialize typed to this class. Clone and Equals walk the
 * children in one fixed order and treat a null child as a valid value that must match null on the
 * other side. The properties store and return plain references.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
{
    /// <summary>
    ///  画面が閉じられたことをアプリケーションへ通知する結果クラスです
    /// </summary>
    public class RptNotifyCloseScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
		#region メンバ変数

        /// <summary>
        /// Any of these may be null; Clone and Equals treat null as a normal state, not as an
        /// error.
        /// </summary>
        ApplicationRegistration m_ApplicationRegistration;
        DeviceInformation m_DeviceInformation;
        User m_User;
        CloseInfo m_CloseInfo;

		#endregion

		#region public メソッド

        /// <summary>
        ///  RptNotifyCloseScreen クラスのインスタンスを初期化する
        /// </summary>
        public RptNotifyCloseScreen()
        {
            // Every child starts as null, so a fresh instance equals another fresh instance and
            // clones to an object whose children are all null.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_CloseInfo = null;
        }

        /// <summary>
        /// シリアライズメソッド
        /// </summary>
        /// <returns>シリアライズ後の文字列</returns>
        public new string XmlSerialize()
        {
            // Only forwards to the base. Because this hides the base method with new rather than
            // overriding it, a caller holding the object as DataModelsBase calls the base method
            // directly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズメソッド
        /// </summary>
        /// <returns>RptNotifyCloseScreen、デシリアライズ後のインスタンス</returns>
        public new RptNotifyCloseScreen XmlDeserialize(string s)
        {
            // The cast fails if the XML does not deserialize to a RptNotifyCloseScreen.
            return (RptNotifyCloseScreen)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>RptNotifyCloseScreen、クローン後のインスタンス</returns>
        public RptNotifyCloseScreen Clone()
        {
            // Deep copy: each non-null child is cloned, so changing the copy never touches this
            // instance. Null children stay null.
            RptNotifyCloseScreen retObj = new RptNotifyCloseScreen();

            // Each child is null-checked before Clone is called, since calling Clone on a null
            // child would throw a NullReferenceException.
            if (m_ApplicationRegistration != null)
            {
                retObj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (m_DeviceInformation != null)
            {
                retObj.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_User != null)
            {
                retObj.User = m_User.Clone();
            }

            if (m_CloseInfo != null)
            {
                retObj.CloseInfo = m_CloseInfo.Clone();
            }

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(RptNotifyCloseScreen obj)
        {
            // This is an overload taking RptNotifyCloseScreen, not an override of object.Equals,
            // so it is chosen only when the argument's static type is RptNotifyCloseScreen. A null
            // argument gives false.
            if (obj != null)
            {
                // Example: if this instance has a User and obj has none, the User test returns
                // false and CloseInfo is never examined. If both sides have a null
                // ApplicationRegistration, the pair passes and DeviceInformation is checked next.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                        || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (false == obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_DeviceInformation == null && obj.DeviceInformation != null)
                        || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    // Child equality is delegated to the child's own Equals, called on obj's child
                    // with this instance's child as argument. For DeviceInformation that is an
                    // ordinal comparison of DeviceID.
                    if (false == obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }
                if ((m_User == null && obj.User != null)
                        || (m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (m_User != null && obj.User != null)
                {
                    if (false == obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                if ((m_CloseInfo == null && obj.CloseInfo != null)
                        || (m_CloseInfo != null && obj.CloseInfo == null))
                {
                    return false;
                }
                else if (m_CloseInfo != null && obj.CloseInfo != null)
                {
                    if (false == obj.CloseInfo.Equals(m_CloseInfo))
                    {
                        return false;
                    }
                }

                // Reached only when every child is either null on both sides or equal as a pair.
                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// アプリ登録情報
        /// </summary>
       public ApplicationRegistration ApplicationRegistration
        {
            // The getter returns the stored reference and the setter keeps the caller's object, so
            // changes made through either affect this instance. Clone is the way to get an
            // independent copy.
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
        /// ユーザー情報
        /// </summary>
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
        /// <summary>
        /// 終了時の情報
        /// </summary>
       public CloseInfo CloseInfo
        {
            get
            {
                return m_CloseInfo;
            }
            set
            {
                m_CloseInfo = value;
            }
        }
    }
}
