/*
 * Holds the request that starts a job queue with credentials: a function version, a session, an
 * application registration, a user, a start-job-type string and a print setting. XML conversion is
 * handed to the DataModelsBase base class, and XmlDeserialize casts that result back to this type.
 * Clone builds a deep copy by calling Clone on each non-null child. Equals compares the six
 * members in a fixed order and returns false at the first mismatch. The properties store and
 * return plain references, so callers share child objects unless they clone them.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// 認証情報を指定してジョブキューの実行を開始する動作を指示するための要求情報を表すクラス</summary>
    public class AppReqExtStartJob : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        // Field情報
        private FunctionVersion m_FunctionVersion;
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private User m_User;
        /// <summary>
        /// Free-form string. Clone copies its reference, and Equals compares it with string.Equals,
        /// which is ordinal and case-sensitive.
        /// </summary>
        private string m_StartJobType;
        private PrintSetting m_PrintSetting;

        /// <summary>
        /// コンストラクタです。</summary>
        public AppReqExtStartJob()
        {
            // Every child object starts as null, so a new request compares as empty until
            // properties are set. m_StartJobType is left at its default, which is also null.
            m_FunctionVersion = null;
            m_Session = null;
            m_ApplicationRegistration = null;
            m_User = null;
            m_PrintSetting = null;
        }

        /// <summary>
        /// デシリアライズ可能なXML文字列を返す。</summary>
        /// <returns>デシリアライズ可能なXML文字列。</returns>
        public string XmlSerialize()
        {
            // Forwards to the base implementation, which decides what the XML contains.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML文字列をデシリアライズし、インスタンスを返す。</summary>
        /// <returns>デシリアライズされたインスタンス。</returns>
        public AppReqExtStartJob XmlDeserialize(string s)
        {
            // The base result is cast to this type. A null result passes through as null, and an
            // object of any other type throws InvalidCastException.
            return (AppReqExtStartJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public AppReqExtStartJob Clone()
        {
            // A fresh instance is filled one field at a time. Null children are skipped, so they
            // stay null in the copy instead of becoming empty objects.
            AppReqExtStartJob result = new AppReqExtStartJob();
            if (m_FunctionVersion != null)
            {
                result.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Session != null)
            {
                result.Session = m_Session.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                result.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_User != null)
            {
                result.User = m_User.Clone();
            }
            // Strings are immutable, so sharing the reference still gives an independent copy.
            result.StartJobType = m_StartJobType;
            if (m_PrintSetting != null)
            {
                result.PrintSetting = m_PrintSetting.Clone();
            }
            return result;
        }

        /// <summary>
        /// オブジェクトが同じ情報を持っているか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(AppReqExtStartJob obj)
        {
            // Stays false and is returned only when obj is null.
            bool result = false;

            // Casting to object makes this a plain reference check that no overloaded == operator
            // can change.
            if ((object)obj != null)
            {
                // unknown
                if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                    m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    // One side null and the other not counts as unequal. Both null counts as equal
                    // and moves on to the next member.
                    return false;
                }
                else if(m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // The child comparison calls the other object's Equals and passes this
                    // object's child as the argument.
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }

                // unknown
                if (m_Session == null && obj.Session != null ||
                    m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else if(m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }

                // unknown
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }

                // unknown
                if (m_User == null && obj.User != null ||
                    m_User != null && obj.User == null)
                {
                    return false;
                }
                else if(m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }

                // string
                if (m_StartJobType == null && obj.StartJobType != null ||
                    m_StartJobType != null && obj.StartJobType == null)
                {
                    return false;
                }
                else if (m_StartJobType != null && obj.StartJobType != null)
                {
                    // Example: "A" against "a" returns false here, because string.Equals compares
                    // ordinally and is case-sensitive.
                    if (!obj.StartJobType.Equals(m_StartJobType))
                    {
                        return false;
                    }
                }

                // unknown
                if (m_PrintSetting == null && obj.PrintSetting != null ||
                    m_PrintSetting != null && obj.PrintSetting == null)
                {
                    return false;
                }
                else if(m_PrintSetting != null && obj.PrintSetting != null)
                {
                    if (!obj.PrintSetting.Equals(m_PrintSetting))
                    {
                        return false;
                    }
                }

                // Reached only when all six members matched, each one either null on both sides or
                // equal.
                return true;
            }
            return result;
        }

        /// <summary>
        /// FunctionVersionXMLElementを一つずつ取得する。</summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                // Returns the stored reference, so changes made through it alter this request
                // directly.
                return m_FunctionVersion;
            }
            set
            {
                // Stores the reference without cloning, so the caller and this request share the
                // same object.
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// SessionXMLElementを一つずつ取得する。</summary>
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
        /// <summary>
        /// ApplicationRegistrationXMLElementを一つずつ取得する。</summary>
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
        /// UserXMLElementを一つずつ取得する。</summary>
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
        /// StartJobType値を取得、設定を行います。</summary>
        public string StartJobType
        {
            get
            {
                return m_StartJobType;
            }
            set
            {
                m_StartJobType = value;
            }
        }
        /// <summary>
        /// PrintSettingXMLElementを一つずつ取得する。</summary>
        public PrintSetting PrintSetting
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
    }
}
