/*
 * Models the reply to a device information request as fifteen parts, each of its own type and held
 * by reference. The parts are plain get/set properties over private fields, so callers fill them
 * after construction or through the XML deserialization that DataModelsBase provides. Clone and
 * Equals walk the same fifteen parts in the same fixed order and hand each part to that part
 * type's own Clone or Equals. No method here checks what a part contains: a part is either null or
 * whatever object was assigned to it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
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
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Reply message for a device information request. It has fifteen optional parts, and any of
    /// them may be null when the reply leaves it out.
    /// </summary>
    public class AppResExtGetDeviceInfo : DataModelsBase
    {
        #region フィールド

        /// <summary>
        /// These are the backing fields for the fifteen parts. Each holds a reference to a part
        /// object, and only Clone makes new part objects from them.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// The field order here matches the order that Clone copies parts and that Equals compares
        /// them, with Result second after FunctionVersion.
        /// </summary>
        private Result m_Result;
        private DeviceInformation m_DeviceInformation;
        private ScannerInformation m_ScannerInformation;
        private OpenAPIInformation m_OpenAPIInformation;
        private AuthenticationInformation m_AuthenticationInformation;
        private PanelInformation m_PanelInformation;
        private NetworkInformation m_NetworkInformation;
        private ScanFunctionInformation m_ScanFunctionInformation;
        private UserContact m_UserContact;
        private SupportFunction m_SupportFunction;
        private HDD m_HDD;
        private AuthenticationDeviceList m_AuthenticationDeviceList;
        private Capability m_Capability;
        private PrintFunctionInformation m_PrintFunctionInformation;

        #endregion

        #region アクセサ

        /// <summary>
        /// The setter stores the given reference as it is. A part object assigned to two messages
        /// is shared, so a change made through one message shows in the other until Clone gives one
        /// of them its own copy.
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

        /// <summary>
        /// This is a plain pass-through. Assigning null removes the part, and then Clone skips it
        /// and Equals treats it as absent.
        /// </summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// The getter never creates a part; it returns null for any part that was not set.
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

        public ScannerInformation ScannerInformation
        {
            get
            {
                return m_ScannerInformation;
            }
            set
            {
                m_ScannerInformation = value;
            }
        }

        public OpenAPIInformation OpenAPIInformation
        {
            get
            {
                return m_OpenAPIInformation;
            }
            set
            {
                m_OpenAPIInformation = value;
            }
        }

        public AuthenticationInformation AuthenticationInformation
        {
            get
            {
                return m_AuthenticationInformation;
            }
            set
            {
                m_AuthenticationInformation = value;
            }
        }

        /// <summary>
        /// Like the other parts, PanelInformation may be null, so code that reads its members needs
        /// a null check first.
        /// </summary>
        public PanelInformation PanelInformation
        {
            get
            {
                return m_PanelInformation;
            }
            set
            {
                m_PanelInformation = value;
            }
        }
        /// <summary>
        /// Assigning a new object replaces the whole part. Nothing here merges the old and new
        /// values.
        /// </summary>
        public NetworkInformation NetworkInformation
        {
            get
            {
                return m_NetworkInformation;
            }
            set
            {
                m_NetworkInformation = value;
            }
        }

        public ScanFunctionInformation ScanFunctionInformation
        {
            get
            {
                return m_ScanFunctionInformation;
            }
            set
            {
                m_ScanFunctionInformation = value;
            }
        }

        public UserContact UserContact
        {
            get
            {
                return m_UserContact;
            }
            set
            {
                m_UserContact = value;
            }
        }

        public SupportFunction SupportFunction
        {
            get
            {
                return m_SupportFunction;
            }
            set
            {
                m_SupportFunction = value;
            }
        }

        /// <summary>
        /// HDD is the twelfth part in the order that Clone and Equals use.
        /// </summary>
        public HDD HDD
        {
            get
            {
                return m_HDD;
            }
            set
            {
                m_HDD = value;
            }
        }

        /// <summary>
        /// When this is set to an object that another message also holds, both messages share it.
        /// Calling Clone on either one gives the copy its own instance through
        /// AuthenticationDeviceList.Clone().
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            get
            {
                return m_AuthenticationDeviceList;
            }
            set
            {
                m_AuthenticationDeviceList = value;
            }
        }

        public Capability Capability
        {
            get
            {
                return m_Capability;
            }
            set
            {
                m_Capability = value;
            }
        }

        /// <summary>
        /// This is the last part. Equals checks it only after all fourteen others have matched.
        /// </summary>
        public PrintFunctionInformation PrintFunctionInformation
        {
            get
            {
                return m_PrintFunctionInformation;
            }
            set
            {
                m_PrintFunctionInformation = value;
            }
        }

        #endregion

        #region 処理

        /// <summary>
        /// コンストラクタ
        /// フィールドの初期化処理
        /// </summary>
        public AppResExtGetDeviceInfo()
        {
            // Every part starts as null. A new part needs a line here and also a matching block in
            // both Clone and Equals, or it will be left out of copies and comparisons.
            m_FunctionVersion = null;
            // Assigning null repeats the default that a reference field already has, so these
            // lines change nothing at run time but keep the full part list visible in one place.
            m_Result = null;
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
        }

        /// <summary>
        /// デバイスに関する情報を取得シリアライズする
        /// </summary>
        /// <returns>XML文字列に変換された値</returns>
        public string XmlSerialize()
        {
            // Forwards to DataModelsBase to produce the XML text.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLに変換された文字列をデシリアライズする
        /// </summary>
        /// <param name="s">XMLに変換された文字列</param>
        /// <returns>デバイスに関する情報クラスのインスタンス</returns>
        public AppResExtGetDeviceInfo XmlDeserialize(string s)
        {
            // The base result is cast to this type. A payload of another type throws
            // InvalidCastException instead of returning null.
            return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// デバイスに関する情報クラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>デバイスに関する情報クラスのインスタンス</returns>
        public AppResExtGetDeviceInfo Clone()
        {
            // Deep copy. Each part that is not null is cloned through its own Clone, and each null
            // part stays null.
            AppResExtGetDeviceInfo obj = new AppResExtGetDeviceInfo();

            // obj starts with every part null because of the constructor, so a part skipped by its
            // if stays null in the copy. For example, an original with only Result and HDD set
            // gives a copy whose Result and HDD come from Result.Clone() and HDD.Clone(), and
            // whose other thirteen parts are null.
            if (m_FunctionVersion != null)
            {
                // The copy is stored through the public setter, which only keeps the new
                // reference.
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                obj.Result = m_Result.Clone();
            }
            // How deep the copy goes below this level depends on each part type's own Clone, which
            // this class does not control.
            if (m_DeviceInformation != null)
            {
                obj.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_ScannerInformation != null)
            {
                obj.ScannerInformation = m_ScannerInformation.Clone();
            }
            if (m_OpenAPIInformation != null)
            {
                obj.OpenAPIInformation = m_OpenAPIInformation.Clone();
            }
            if (m_AuthenticationInformation != null)
            {
                obj.AuthenticationInformation = m_AuthenticationInformation.Clone();
            }
            if (m_PanelInformation != null)
            {
                obj.PanelInformation = m_PanelInformation.Clone();
            }
            if (m_NetworkInformation != null)
            {
                obj.NetworkInformation = m_NetworkInformation.Clone();
            }
            if (m_ScanFunctionInformation != null)
            {
                obj.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
            }
            if (m_UserContact != null)
            {
                obj.UserContact = m_UserContact.Clone();
            }
            if (m_SupportFunction != null)
            {
                obj.SupportFunction = m_SupportFunction.Clone();
            }
            if (m_HDD != null)
            {
                // The null check comes first because calling Clone on a null HDD would throw
                // NullReferenceException.
                obj.HDD = m_HDD.Clone();
            }
            if (m_AuthenticationDeviceList != null)
            {
                obj.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
            }
            if (m_Capability != null)
            {
                // A part's Clone result is stored even if that Clone returns null, so the copy
                // then holds null for that part.
                obj.Capability = m_Capability.Clone();
            }
            if (m_PrintFunctionInformation != null)
            {
                obj.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
            }
            // The returned message holds the objects that each part's Clone returned, not the
            // original references. Reassigning a part on either message therefore leaves the other
            // message unchanged.
            return obj;
        }

        /// <summary>
        /// デバイスに関する情報クラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">デバイスに関する情報クラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false）</returns>
        public bool Equals(AppResExtGetDeviceInfo obj)
        {
            // Parts are compared in declaration order, and the method returns false at the first
            // difference. Two nulls are equal, a single null is unequal, and a null argument
            // always returns false.
            if (obj != null)
            {
                // FunctionVersion is checked first. Since comparison stops at the first
                // difference, the later parts are not examined once this one differs.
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
                    // The call runs on the argument's part and passes this message's part as the
                    // parameter, so the result depends on that part type's Equals. If that Equals
                    // is not symmetric, a.Equals(b) and b.Equals(a) can disagree.
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // Three branches cover the four null cases. A null on one side only returns false,
                // two non-null parts are compared, and two nulls take no branch and move on to the
                // next part.
                if (m_Result == null && obj.Result != null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }
                // The if/else-if chain makes sure a part's Equals is called only when both sides
                // are non-null, so a null part never causes a NullReferenceException here.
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
                if (m_ScannerInformation == null && obj.ScannerInformation != null)
                {
                    return false;
                }
                else if (m_ScannerInformation != null && obj.ScannerInformation == null)
                {
                    return false;
                }
                else if (m_ScannerInformation != null && obj.ScannerInformation != null)
                {
                    if (!obj.ScannerInformation.Equals(m_ScannerInformation))
                    {
                        return false;
                    }
                }
                if (m_OpenAPIInformation == null && obj.OpenAPIInformation != null)
                {
                    return false;
                }
                else if (m_OpenAPIInformation != null && obj.OpenAPIInformation == null)
                {
                    return false;
                }
                else if (m_OpenAPIInformation != null && obj.OpenAPIInformation != null)
                {
                    if (!obj.OpenAPIInformation.Equals(m_OpenAPIInformation))
                    {
                        return false;
                    }
                }
                if (m_AuthenticationInformation == null && obj.AuthenticationInformation != null)
                {
                    return false;
                }
                else if (m_AuthenticationInformation != null && obj.AuthenticationInformation == null)
                {
                    return false;
                }
                else if (m_AuthenticationInformation != null && obj.AuthenticationInformation != null)
                {
                    if (!obj.AuthenticationInformation.Equals(m_AuthenticationInformation))
                    {
                        return false;
                    }
                }
                if (m_PanelInformation == null && obj.PanelInformation != null)
                {
                    return false;
                }
                else if (m_PanelInformation != null && obj.PanelInformation == null)
                {
                    return false;
                }
                else if (m_PanelInformation != null && obj.PanelInformation != null)
                {
                    if (!obj.PanelInformation.Equals(m_PanelInformation))
                    {
                        return false;
                    }
                }
                if (m_NetworkInformation == null && obj.NetworkInformation != null)
                {
                    return false;
                }
                else if (m_NetworkInformation != null && obj.NetworkInformation == null)
                {
                    return false;
                }
                else if (m_NetworkInformation != null && obj.NetworkInformation != null)
                {
                    if (!obj.NetworkInformation.Equals(m_NetworkInformation))
                    {
                        return false;
                    }
                }
                // Each block repeats the same pattern. When a block is copied for a new part, all
                // three property and field names must change, or a part gets compared against the
                // wrong field.
                if (m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null)
                {
                    return false;
                }
                else if (m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null)
                {
                    return false;
                }
                else if (m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null)
                {
                    if (!obj.ScanFunctionInformation.Equals(m_ScanFunctionInformation))
                    {
                        return false;
                    }
                }
                if (m_UserContact == null && obj.UserContact != null)
                {
                    return false;
                }
                else if (m_UserContact != null && obj.UserContact == null)
                {
                    return false;
                }
                else if (m_UserContact != null && obj.UserContact != null)
                {
                    if (!obj.UserContact.Equals(m_UserContact))
                    {
                        return false;
                    }
                }
                if (m_SupportFunction == null && obj.SupportFunction != null)
                {
                    return false;
                }
                else if (m_SupportFunction != null && obj.SupportFunction == null)
                {
                    return false;
                }
                else if (m_SupportFunction != null && obj.SupportFunction != null)
                {
                    if (!obj.SupportFunction.Equals(m_SupportFunction))
                    {
                        return false;
                    }
                }
                // For example, if both messages match on the first eleven parts but only this one
                // has HDD set, the second branch returns false and the last three parts are never
                // checked.
                if (m_HDD == null && obj.HDD != null)
                {
                    return false;
                }
                else if (m_HDD != null && obj.HDD == null)
                {
                    return false;
                }
                else if (m_HDD != null && obj.HDD != null)
                {
                    if (!obj.HDD.Equals(m_HDD))
                    {
                        return false;
                    }
                }
                if (m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null)
                {
                    return false;
                }
                else if (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null)
                {
                    return false;
                }
                else if (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null)
                {
                    if (!obj.AuthenticationDeviceList.Equals(m_AuthenticationDeviceList))
                    {
                        return false;
                    }
                }
                // Capability is compared with the part's own Equals like every other part. If
                // Capability only keeps reference equality, two separately built but identical
                // Capability objects compare unequal here.
                if (m_Capability == null && obj.Capability != null)
                {
                    return false;
                }
                else if (m_Capability != null && obj.Capability == null)
                {
                    return false;
                }
                else if (m_Capability != null && obj.Capability != null)
                {
                    if (!obj.Capability.Equals(m_Capability))
                    {
                        return false;
                    }
                }
                // This is the fifteenth and last part. The block for a new part goes after this
                // one and before the final return true, or the new part is never compared.
                if (m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null)
                {
                    return false;
                }
                else if (m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null)
                {
                    return false;
                }
                else if (m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null)
                {
                    if (!obj.PrintFunctionInformation.Equals(m_PrintFunctionInformation))
                    {
                        return false;
                    }
                }
                // This is reached only when each of the fifteen pairs was either both null or
                // compared equal. For example, two messages that have only Result set, with equal
                // Results, take no branch for the other fourteen parts and return true here.
                return true;
            }
            else
            {
                // A null argument ends here. Because this method overloads Equals rather than
                // overriding Equals(object), a call made through an object-typed reference goes to
                // Equals(object) and never reaches this code.
                return false;
            }
        }
        #endregion
    }
}
