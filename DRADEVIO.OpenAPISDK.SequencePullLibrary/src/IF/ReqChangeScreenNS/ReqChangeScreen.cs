/*
 * Models a change-screen request: application registration, session, target screen, print
 * settings, the URL to show and optional message info, with XML conversion through DataModelsBase.
 * XmlSerialize and XmlDeserialize are thin typed wrappers over the base class. Clone copies each
 * non-null nested object through its own Clone and hands over the URL string. Equals compares the
 * six fields in declaration order and stops at the first difference, treating both-null as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 要求データのクラス定義(ReqChangeScreen)
    /// </summary>
    public class ReqChangeScreen : DataModelsBase
    {
        /// <summary>
        /// The simple name resolves to the ApplicationRegistration declared in this namespace, the
        /// No/ID type, so Clone and Equals use that type's members.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session m_Session;
        /// <summary>
        /// A Screen with ID and Type, cloned through Screen.Clone and compared through
        /// Screen.Equals(Screen).
        /// </summary>
        private Screen m_Screen;
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS.PrintSetting m_PrintSetting;
        /// <summary>
        /// The URL is held as an unvalidated string and compared ordinally, so "a/" and "a" count
        /// as different URLs.
        /// </summary>
        private string m_URL;
        private OptionalMessageInfo m_OptionalMessageInfo;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqChangeScreen()
        {
            // Fields are null by default anyway; m_URL, not listed here, is also null after
            // construction.
            this.m_ApplicationRegistration = null;
            this.m_Session = null;
            this.m_Screen = null;
            this.m_PrintSetting = null;
            this.m_OptionalMessageInfo = null;
        }

        /// <summary>
        /// XMLシリアライズメソッド(クラス→xml)
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Passes straight through to DataModelsBase.XmlSerialize.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズメソッド(xml→クラス)
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>ReqChangeScreenクラス</returns>
        public new ReqChangeScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type. A null result
            // passes through as null.
            return (ReqChangeScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public ReqChangeScreen Clone()
        {
            // Starts with every field null, so any field skipped below stays null in the clone.
            ReqChangeScreen cloneInstance = new ReqChangeScreen();

            if (null != this.m_ApplicationRegistration)
            {
                // ApplicationRegistration.Clone copies No and ID into a new object, so changing
                // the clone's registration leaves this one untouched.
                cloneInstance.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            if (null != this.m_Session)
            {
                cloneInstance.Session = this.m_Session.Clone();
            }

            if (null != this.m_Screen)
            {
                cloneInstance.Screen = this.m_Screen.Clone();
            }

            if (null != this.m_PrintSetting)
            {
                cloneInstance.PrintSetting = this.m_PrintSetting.Clone();
            }

            // Only the string reference is copied, but immutability keeps the clone's URL
            // independent.
            cloneInstance.URL = this.m_URL;

            if (null != this.m_OptionalMessageInfo)
            {
                cloneInstance.OptionalMessageInfo = this.m_OptionalMessageInfo.Clone();
            }

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(ReqChangeScreen obj)
        {
            // A null argument gives false. Otherwise every pair must be both null or equal for the
            // checks to reach the final return true.
            if (null != obj)
            {
                if (null == this.m_ApplicationRegistration && null != obj.ApplicationRegistration
                        || null != this.m_ApplicationRegistration && null == obj.ApplicationRegistration)
                {
                    return false;
                }
                else if (null != this.m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    // Resolves to ApplicationRegistration.Equals(ApplicationRegistration), which
                    // compares No and then ID.
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if (null == this.m_Session && null != obj.Session
                        || null != this.m_Session && null == obj.Session)
                {
                    return false;
                }
                else if (null != this.m_Session && null != obj.Session)
                {
                    if (!obj.Session.Equals(this.m_Session))
                    {
                        return false;
                    }
                }
                if (null == this.m_Screen && null != obj.Screen
                        || null != this.m_Screen && null == obj.Screen)
                {
                    return false;
                }
                else if (null != this.m_Screen && null != obj.Screen)
                {
                    // Screen.Equals(Screen) compares ID first, then Type.
                    if (!obj.Screen.Equals(this.m_Screen))
                    {
                        return false;
                    }
                }
                if (null == this.m_PrintSetting && null != obj.PrintSetting
                        || null != this.m_PrintSetting && null == obj.PrintSetting)
                {
                    return false;
                }
                else if (null != this.m_PrintSetting && null != obj.PrintSetting)
                {
                    if (!obj.PrintSetting.Equals(this.m_PrintSetting))
                    {
                        return false;
                    }
                }
                if (null == this.m_URL && null != obj.URL
                        || null != this.m_URL && null == obj.URL)
                {
                    return false;
                }
                else if (null != this.m_URL && null != obj.URL)
                {
                    // Ordinal, case-sensitive comparison of the two URLs.
                    if (!obj.URL.Equals(this.m_URL))
                    {
                        return false;
                    }
                }
                if (null == this.m_OptionalMessageInfo && null != obj.OptionalMessageInfo
                        || null != this.m_OptionalMessageInfo && null == obj.OptionalMessageInfo)
                {
                    return false;
                }
                else if (null != this.m_OptionalMessageInfo && null != obj.OptionalMessageInfo)
                {
                    if (!obj.OptionalMessageInfo.Equals(this.m_OptionalMessageInfo))
                    {
                        return false;
                    }
                }
                // All six fields matched.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> アプリケーション登録情報 </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                m_ApplicationRegistration = value;
            }
            get
            {
                return m_ApplicationRegistration;
            }
        }
        /// <summary> セッション情報 </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session Session
        {
            set
            {
                m_Session = value;
            }
            get
            {
                return m_Session;
            }
        }
        /// <summary> スクリーン情報 </summary>
        public Screen Screen
        {
            set
            {
                m_Screen = value;
            }
            get
            {
                return m_Screen;
            }
        }
        /// <summary> プリント設定情報 </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS.PrintSetting PrintSetting
        {
            set
            {
                m_PrintSetting = value;
            }
            get
            {
                return m_PrintSetting;
            }
        }
        /// <summary> 表示するページのURL </summary>
        public string URL
        {
            // The setter stores any string, including null; Clone and Equals then treat null as
            // absent.
            set
            {
                m_URL = value;
            }
            get
            {
                return m_URL;
            }
        }
        /// <summary> オプション情報 </summary>
        public OptionalMessageInfo OptionalMessageInfo
        {
            set
            {
                m_OptionalMessageInfo = value;
            }
            get
            {
                return m_OptionalMessageInfo;
            }
        }
    }
}
