/*
 * Gathers all the parts that describe a device into one data model. It can be written to XML and
 * read back through the DataModelsBase base class, and copied or compared as a whole. Fourteen
 * members are objects of other data types, whose Clone and Equals this class calls; the one string
 * member is copied and compared directly. Clone and Equals go through the fifteen members in the
 * same order, and a member that is null on both sides counts as matching, so a partly filled
 * instance can still be copied and compared. The properties store and return references without
 * copying, so only Clone gives an independent instance.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// 装置情報
    /// </summary>
    public class DeviceInfo : DataModelsBase
    {
        #region メンバ宣言

        /// <summary>
        /// 装置基本情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceInformationNS.DeviceInformation m_DeviceInformation;
        /// <summary>
        /// スキャナ情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScannerInformationNS.ScannerInformation m_ScannerInformation;
        /// <summary>
        /// OpenAPI情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.OpenAPIInformationNS.OpenAPIInformation m_OpenAPIInformation;
        /// <summary>
        /// 認証情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationInformation m_AuthenticationInformation;
        /// <summary>
        /// パネル情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.PanelInformation m_PanelInformation;
        /// <summary>
        /// ネットワーク情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.NetworkInformationNS.NetworkInformation m_NetworkInformation;
        /// <summary>
        /// スキャンファンクション情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation m_ScanFunctionInformation;
        /// <summary>
        /// ユーザ連絡先情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.UserContactNS.UserContact m_UserContact;
        /// <summary>
        /// オプション情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.SupportFunctionNS.SupportFunction m_SupportFunction;
        /// <summary>
        /// HDD情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.HDDNS.HDD m_HDD;
        /// <summary>
        /// 認証設定済みサーバ情報
        /// </summary>
        private AuthenticationDeviceList m_AuthenticationDeviceList;
        /// <summary>
        /// 実装情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.CapabilityNS.Capability m_Capability;
        /// <summary>
        /// Print情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation m_PrintFunctionInformation;
        /// <summary>
        /// MFP文字列入力制限情報
        /// </summary>
        private string m_InputStringLimitation;

        /// <summary>
        /// JobLog情報
        /// </summary>
        private JobLogInformation m_JobLogInformation;
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfo()
        {
            // Every member starts null, meaning absent. m_InputStringLimitation is not assigned
            // here, but a string field already defaults to null, so all fifteen members begin
            // null.
            m_DeviceInformation = null;
            m_ScannerInformation = null;
            m_OpenAPIInformation = null;
            m_AuthenticationInformation = null;
            m_PanelInformation = null;
            m_NetworkInformation = null;
            m_ScanFunctionInformation = null;
            m_UserContact = null;
            m_SupportFunction = null;
            m_HDD = null;
            m_AuthenticationDeviceList = null;
            m_Capability = null;
            m_PrintFunctionInformation = null;
            m_JobLogInformation = null;
        }

        /// <summary>
        /// XMLシリアライズを行います。
        /// </summary>
        /// <returns>string型の処理結果(XML)</returns>
        public string XmlSerialize()
        {
            // The call goes through base explicitly. This method has the same signature, so an
            // unqualified call would call itself again.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズを行います。
        /// </summary>
        /// <param name='s'>XMLデータ</param>
        /// <returns>DeviceInfoクラス</returns>
        public DeviceInfo XmlDeserialize(string s)
        {
            // The base result is cast to DeviceInfo. A null result stays null, and an object of
            // any other type throws InvalidCastException.
            return (DeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>自身のディープ・コピー</returns>
        public DeviceInfo Clone()
        {
            // The copy starts with every member null, so a member that is null here needs no step
            // and simply stays null in the clone.
            DeviceInfo clone = new DeviceInfo();

            // Each non-null object member gets its own Clone result rather than the shared
            // reference, so changing a part of the copy does not reach this instance.
            if (m_DeviceInformation != null)
            {
                clone.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_ScannerInformation != null)
            {
                clone.ScannerInformation = m_ScannerInformation.Clone();
            }

            if (m_OpenAPIInformation != null)
            {
                clone.OpenAPIInformation = m_OpenAPIInformation.Clone();
            }

            if (m_AuthenticationInformation != null)
            {
                clone.AuthenticationInformation = m_AuthenticationInformation.Clone();
            }

            if (m_PanelInformation != null)
            {
                clone.PanelInformation = m_PanelInformation.Clone();
            }

            if (m_NetworkInformation != null)
            {
                clone.NetworkInformation = m_NetworkInformation.Clone();
            }

            if (m_ScanFunctionInformation != null)
            {
                clone.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
            }

            if (m_UserContact != null)
            {
                clone.UserContact = m_UserContact.Clone();
            }

            if (m_SupportFunction != null)
            {
                clone.SupportFunction = m_SupportFunction.Clone();
            }

            if (m_HDD != null)
            {
                clone.HDD = m_HDD.Clone();
            }

            // AuthenticationDeviceList and JobLogInformation are written without a namespace
            // prefix but are cloned in exactly the same way as the other parts.
            if (m_AuthenticationDeviceList != null)
            {
                clone.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
            }

            if (m_Capability != null)
            {
                clone.Capability = m_Capability.Clone();
            }

            if (m_PrintFunctionInformation != null)
            {
                clone.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
            }

            // The string is assigned without a null check. Assigning null is harmless, and strings
            // cannot be changed, so sharing the reference is a full copy.
            clone.InputStringLimitation = m_InputStringLimitation;

            if (m_JobLogInformation != null)
            {
                clone.JobLogInformation = m_JobLogInformation.Clone();
            }

            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj"> 比較対象との差分を確認するインスタンス</param>
        /// <returns>比較結果(true:差分がない、false:差分がある)</returns>

        public bool Equals(DeviceInfo obj)
        {
            // A null argument is never equal, not even to an instance whose members are all null.
            if (obj != null)
            {
                // Each member uses the same two steps. If exactly one side is null, the instances
                // differ. If both are present, the argument's member Equals is called with this
                // instance's member. Both null falls through to the next member. Example: if this
                // instance has DeviceInformation null and the argument has it set, false is
                // returned before any other member is looked at.
                if ((m_DeviceInformation == null) && (obj.DeviceInformation != null) ||
                    (m_DeviceInformation != null) && (obj.DeviceInformation == null))
                {
                    return false;
                }
                else if ((m_DeviceInformation != null) && (obj.DeviceInformation != null) &&
                         (!obj.DeviceInformation.Equals(m_DeviceInformation)))
                {
                    return false;
                }

                // Members are checked in the same order as in Clone. The first mismatch returns at
                // once, so later members are not compared.
                if ((m_ScannerInformation == null) && (obj.ScannerInformation != null) ||
                    (m_ScannerInformation != null) && (obj.ScannerInformation == null))
                {
                    return false;
                }
                else if ((m_ScannerInformation != null) && (obj.ScannerInformation != null) &&
                         (!obj.ScannerInformation.Equals(m_ScannerInformation)))
                {
                    return false;
                }

                if ((m_OpenAPIInformation == null) && (obj.OpenAPIInformation != null) ||
                    (m_OpenAPIInformation != null) && (obj.OpenAPIInformation == null))
                {
                    return false;
                }
                else if ((m_OpenAPIInformation != null) && (obj.OpenAPIInformation != null) &&
                         (!obj.OpenAPIInformation.Equals(m_OpenAPIInformation)))
                {
                    return false;
                }

                if ((m_AuthenticationInformation == null) && (obj.AuthenticationInformation != null) ||
                    (m_AuthenticationInformation != null) && (obj.AuthenticationInformation == null))
                {
                    return false;
                }
                else if ((m_AuthenticationInformation != null) && (obj.AuthenticationInformation != null) &&
                         (!obj.AuthenticationInformation.Equals(m_AuthenticationInformation)))
                {
                    return false;
                }

                if ((m_PanelInformation == null) && (obj.PanelInformation != null) ||
                    (m_PanelInformation != null) && (obj.PanelInformation == null))
                {
                    return false;
                }
                else if ((m_PanelInformation != null) && (obj.PanelInformation != null) &&
                         (!obj.PanelInformation.Equals(m_PanelInformation)))
                {
                    return false;
                }

                if ((m_NetworkInformation == null) && (obj.NetworkInformation != null) ||
                    (m_NetworkInformation != null) && (obj.NetworkInformation == null))
                {
                    return false;
                }
                else if ((m_NetworkInformation != null) && (obj.NetworkInformation != null) &&
                         (!obj.NetworkInformation.Equals(m_NetworkInformation)))
                {
                    return false;
                }

                if ((m_ScanFunctionInformation == null) && (obj.ScanFunctionInformation != null) ||
                    (m_ScanFunctionInformation != null) && (obj.ScanFunctionInformation == null))
                {
                    return false;
                }
                else if ((m_ScanFunctionInformation != null) && (obj.ScanFunctionInformation != null) &&
                         (!obj.ScanFunctionInformation.Equals(m_ScanFunctionInformation)))
                {
                    return false;
                }

                if ((m_UserContact == null) && (obj.UserContact != null) ||
                    (m_UserContact != null) && (obj.UserContact == null))
                {
                    return false;
                }
                else if ((m_UserContact != null) && (obj.UserContact != null) &&
                         (!obj.UserContact.Equals(m_UserContact)))
                {
                    return false;
                }

                if ((m_SupportFunction == null) && (obj.SupportFunction != null) ||
                    (m_SupportFunction != null) && (obj.SupportFunction == null))
                {
                    return false;
                }
                else if ((m_SupportFunction != null) && (obj.SupportFunction != null) &&
                         (!obj.SupportFunction.Equals(m_SupportFunction)))
                {
                    return false;
                }

                if ((m_HDD == null) && (obj.HDD != null) ||
                    (m_HDD != null) && (obj.HDD == null))
                {
                    return false;
                }
                else if ((m_HDD != null) && (obj.HDD != null) &&
                         (!obj.HDD.Equals(m_HDD)))
                {
                    return false;
                }

                // AuthenticationDeviceList follows the same null and Equals rule as the members
                // before it.
                if ((m_AuthenticationDeviceList == null) && (obj.AuthenticationDeviceList != null) ||
                    (m_AuthenticationDeviceList != null) && (obj.AuthenticationDeviceList == null))
                {
                    return false;
                }
                else if ((m_AuthenticationDeviceList != null) && (obj.AuthenticationDeviceList != null) &&
                         (!obj.AuthenticationDeviceList.Equals(m_AuthenticationDeviceList)))
                {
                    return false;
                }

                if ((m_Capability == null) && (obj.Capability != null) ||
                    (m_Capability != null) && (obj.Capability == null))
                {
                    return false;
                }
                else if ((m_Capability != null) && (obj.Capability != null) &&
                         (!obj.Capability.Equals(m_Capability)))
                {
                    return false;
                }

                if ((m_PrintFunctionInformation == null) && (obj.PrintFunctionInformation != null) ||
                    (m_PrintFunctionInformation != null) && (obj.PrintFunctionInformation == null))
                {
                    return false;
                }
                else if ((m_PrintFunctionInformation != null) && (obj.PrintFunctionInformation != null) &&
                         (!obj.PrintFunctionInformation.Equals(m_PrintFunctionInformation)))
                {
                    return false;
                }

                // The only string member is compared with ordinal, case-sensitive String.Equals,
                // so values differing only in letter case count as different.
                if ((m_InputStringLimitation == null) && (obj.InputStringLimitation != null) ||
                    (m_InputStringLimitation != null) && (obj.InputStringLimitation == null))
                {
                    return false;
                }
                else if ((m_InputStringLimitation != null) && (obj.InputStringLimitation != null) &&
                         (!obj.InputStringLimitation.Equals(m_InputStringLimitation)))
                {
                    return false;
                }

                // JobLogInformation is checked last, so a difference there is found only after
                // every other member has matched.
                if ((m_JobLogInformation == null) && (obj.JobLogInformation != null) ||
                    (m_JobLogInformation != null) && (obj.JobLogInformation == null))
                {
                    return false;
                }
                else if ((m_JobLogInformation != null) && (obj.JobLogInformation != null) &&
                         (!obj.JobLogInformation.Equals(m_JobLogInformation)))
                {
                    return false;
                }

                // Reached only when all fifteen members match. This overload takes DeviceInfo, so
                // a call whose argument is typed as object does not reach it.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region プロパティ定義

        /// <summary>
        /// 装置基本情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceInformationNS.DeviceInformation DeviceInformation
        {
            // Stores the given reference, not a copy. Changes made to that object afterwards show
            // up here, and Clone and Equals see them.
            set { m_DeviceInformation = value; }
            get { return m_DeviceInformation; }
        }

        /// <summary>
        /// スキャナ情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScannerInformationNS.ScannerInformation ScannerInformation
        {
            set { m_ScannerInformation = value; }
            get { return m_ScannerInformation; }
        }

        /// <summary>
        /// OpenAPI情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation
        {
            set { m_OpenAPIInformation = value; }
            get { return m_OpenAPIInformation; }
        }

        /// <summary>
        /// 認証情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation
        {
            set { m_AuthenticationInformation = value; }
            get { return m_AuthenticationInformation; }
        }

        /// <summary>
        /// パネル情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS.PanelInformation PanelInformation
        {
            set { m_PanelInformation = value; }
            get { return m_PanelInformation; }
        }

        /// <summary>
        /// ネットワーク情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.NetworkInformationNS.NetworkInformation NetworkInformation
        {
            set { m_NetworkInformation = value; }
            get { return m_NetworkInformation; }
        }

        /// <summary>
        /// スキャンファンクション情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation
        {
            set { m_ScanFunctionInformation = value; }
            get { return m_ScanFunctionInformation; }
        }

        /// <summary>
        /// ユーザ連絡先情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.UserContactNS.UserContact UserContact
        {
            set { m_UserContact = value; }
            get { return m_UserContact; }
        }

        /// <summary>
        /// オプション情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.SupportFunctionNS.SupportFunction SupportFunction
        {
            set { m_SupportFunction = value; }
            get { return m_SupportFunction; }
        }

        /// <summary>
        /// HDD情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.HDDNS.HDD HDD
        {
            set { m_HDD = value; }
            get { return m_HDD; }
        }

        /// <summary>
        /// 認証設定済みサーバ情報
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            // Like the other setters it accepts any value, including null, which Clone and Equals
            // treat as an absent member.
            set { m_AuthenticationDeviceList = value; }
            get { return m_AuthenticationDeviceList; }
        }

        /// <summary>
        /// 実装情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.CapabilityNS.Capability Capability
        {
            set { m_Capability = value; }
            get { return m_Capability; }
        }

        /// <summary>
        /// Print情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation
        {
            set { m_PrintFunctionInformation = value; }
            get { return m_PrintFunctionInformation; }
        }

        /// <summary>
        /// MFP文字列入力制限情報
        /// </summary>
        public string InputStringLimitation
        {
            // Kept as text and not parsed here; it is compared and copied as a plain string.
            set { m_InputStringLimitation = value; }
            get { return m_InputStringLimitation; }
        }

        /// <summary>
        /// JobLog情報
        /// </summary>
        public JobLogInformation JobLogInformation
        {
            // The object is stored as given; Clone is the only path in this class that makes an
            // independent copy of it.
            set { m_JobLogInformation = value; }
            get { return m_JobLogInformation; }
        }

        #endregion
    }
}
