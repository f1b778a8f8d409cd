/*
 * Models the start-job request. It holds function version, application registration, device
 * information, session, user and print setting as nested objects, plus a file name, a signed-form
 * string and a stream with the file content. It builds on DataModelsBase for XML conversion and
 * forwards XmlSerialize and XmlDeserialize to it. The stream property is marked XmlIgnore and is
 * passed around only as an object reference. Clone copies the six nested objects through their
 * Clone methods but hands the copy the same strings and the same Stream. Equals compares all nine
 * members in declaration order and stops at the first mismatch.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS
{
    /**
     * <summary>
     *  デバイス情報が格納されているクラスです。
     * </summary>
     */
    public class DevReqExtStartJob : DataModelsBase
    {
        // DevReqExtStartJob共通部分
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// ApplicationRegistration, Session and User are written without a namespace prefix, unlike
        /// FunctionVersion and PrintSetting, which come from Common.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private User m_User;
        private Common.PrintSettingNS.PrintSetting m_PrintSetting;

        // DevReqExtStartJob固有部分
        private string m_FileName;
        /// <summary>
        /// Plain string, stored unchanged. Equals compares it ordinally.
        /// </summary>
        private string m_theSignedForm;
        /// <summary>
        /// A Stream reference. This class never opens, reads, rewinds or disposes it, so whoever
        /// supplies the stream manages its lifetime and position.
        /// </summary>
        private Stream m_FileStream;



        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public DevReqExtStartJob()
        {
            // DevReqExtStartJob共通部分
            m_FunctionVersion = null;
            // Only the six nested objects are reset here. The three file members keep their
            // default of null.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_PrintSetting = null;
        }



        /**
         * <summary>
         *  DevReqExtStartJob情報を XML 文字列に直列化(シリアライズ)します。
         * </summary>
         * <returns>XML 文字列に直列化(シリアライズ)した結果を返します。</returns>
         * <exception cref="Exception">直列化(シリアライズ)に失敗した場合。</exception>
         */
        public string XmlSerialize()
        {
            // Hides the base method. Because FileStream carries XmlIgnore, any XmlSerializer-based
            // conversion leaves the stream out of the result.
            return base.XmlSerialize();
        }



        /**
         * <summary>
         *  XML 文字列を DevReqExtStartJob情報にデシリアライズ(逆直列化)します。
         * </summary>
         * <param name="s">デシリアライズ(逆直列化)する XML 文字列。</param>
         * <returns>null：デシリアライズ(逆直列化)に失敗した場合。<br/>
         *          null以外：DevReqExtStartJobクラスのインスタンス。</returns>
         */
        public DevReqExtStartJob XmlDeserialize(string s)
        {
            // A null result passes through the cast. An object of another type would make the cast
            // throw InvalidCastException.
            return (DevReqExtStartJob)base.XmlDeserialize(s);
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public DevReqExtStartJob Clone()
        {
            // The new instance starts with every member null, so members that are null here need
            // no branch.
            DevReqExtStartJob clone = new DevReqExtStartJob();

            // DevReqExtStartJob共通部分
            if (this.m_FunctionVersion != null)
            {
                // Each nested object is copied through its own Clone, so for these six members the
                // copy does not hold this instance's references.
                clone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_ApplicationRegistration != null)
            {
                clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            if (this.m_DeviceInformation != null)
            {
                clone.DeviceInformation = this.m_DeviceInformation.Clone();
            }

            // Session here is the type from this namespace, and it is cloned in the same way as
            // the others.
            if (this.m_Session != null)
            {
                clone.Session = this.m_Session.Clone();
            }

            if (this.m_User != null)
            {
                clone.User = this.m_User.Clone();
            }

            if (this.m_PrintSetting != null)
            {
                // The print setting is cloned last among the nested objects.
                clone.PrintSetting = this.m_PrintSetting.Clone();
            }

            // DevReqExtStartJob固有部分
            clone.FileName = this.m_FileName;
            // Strings are immutable, so sharing the references gives the copy equal values.
            clone.theSignedForm = this.m_theSignedForm;
            // The Stream is shared, not duplicated. Reading from or disposing it through the copy
            // moves the position of, or closes, the stream this instance sees too.
            clone.FileStream = this.m_FileStream;

            // The copy therefore has its own nested objects but the same strings and stream as
            // this instance.
            return clone;
        }

        /**
         * <summary>
         *  指定した DevReqExtStartJob が現在の DevReqExtStartJob に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する DevReqExtStartJob 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(DevReqExtStartJob obj)
        {
            // A null argument is false. The nine checks run in declaration order. For example, a
            // request that matches on every nested object but has FileName "a.pdf" against "A.pdf"
            // returns false at the FileName check, because string comparison is ordinal.
            if (obj != null)
            {
                // DevReqExtStartJob共通部分
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                // For two non-null nested objects, the argument's member compares itself with this
                // one, so the nested type's Equals decides.
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (this.m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }

                // Null on one side only fails. Otherwise Session.Equals decides.
                if ((this.m_Session == null && obj.Session != null) || (this.m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (this.m_Session != null && obj.Session != null && !obj.Session.Equals(this.m_Session))
                {
                    return false;
                }

                if ((this.m_User == null && obj.User != null) || (this.m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (this.m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
                {
                    return false;
                }

                // PrintSetting is the last nested object compared before the three file members.
                if ((this.m_PrintSetting == null && obj.PrintSetting != null) || (this.m_PrintSetting != null && obj.PrintSetting == null))
                {
                    return false;
                }
                else if (this.m_PrintSetting != null && obj.PrintSetting != null && !obj.PrintSetting.Equals(this.m_PrintSetting))
                {
                    return false;
                }

                // DevReqExtStartJob固有部分
                if ((this.m_FileName == null && obj.FileName != null) || (this.m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                else if (this.m_FileName != null && obj.FileName != null && !obj.FileName.Equals(this.m_FileName))
                {
                    return false;
                }

                // theSignedForm is compared as a whole string, with no normalisation of whitespace
                // or case.
                if ((this.m_theSignedForm == null && obj.theSignedForm != null) || (this.m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                else if (this.m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(this.m_theSignedForm))
                {
                    return false;
                }

                // Stream does not override Equals, so this check passes only when both requests
                // hold the same stream object or neither holds one. Two different streams with
                // identical bytes still differ.
                if ((this.m_FileStream == null && obj.FileStream != null) || (this.m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                else if (this.m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(this.m_FileStream))
                {
                    return false;
                }

                // Reached only when all nine members matched.
                return true;
            }

            return false;
        }

        /** 
         * <summary>
         *  アプリケーションとデバイス間でやりとりされるXMLの機能バージョンの取得/設定を行います。
         * </summary>
         */
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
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

        /** 
         * <summary>
         *  登録時に取得したアプリケーションのセッションを取得/設定を行います。
         * </summary>
         */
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

        /** 
         * <summary>
         *  デバイス情報を取得/設定を行います。
         * </summary>
         */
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

        /** 
         * <summary>
         *  セッションを取得/設定を行います。
         * </summary>
         */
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

        /** 
         * <summary>
         *  ユーザーを取得/設定を行います。
         * </summary>
         */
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

        /** 
         * <summary>
         *  印刷ジョブに設定する情報を取得/設定を行います。
         * </summary>
         */
        public Common.PrintSettingNS.PrintSetting PrintSetting
        {
            get
            {
                return m_PrintSetting;
            }
            set
            {
                m_PrintSetting = value;
            }
        }

        /**
         * <summary>
         *  クラス「StartJobRequest」に含まれる情報の取得/設定を行います。
         * </summary>
         */
        public string FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }

        /**
         * <summary>
         *  クラス「StartJobRequest」に含まれる情報の取得/設定を行います。
         * </summary>
         */
        public string theSignedForm
        {
            get
            {
                return m_theSignedForm;
            }
            set
            {
                m_theSignedForm = value;
            }
        }

        /// <summary>
        /// 印刷時に渡される完成JTモデルのストリーム(MTOM用にシリアライズ対象外とする)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.IO.Stream FileStream
        {
            get
            {
                // Returns the stored stream as it is, without touching its position or state.
                return m_FileStream;
            }
            set
            {
                m_FileStream = value;
            }
        }
    }
}
