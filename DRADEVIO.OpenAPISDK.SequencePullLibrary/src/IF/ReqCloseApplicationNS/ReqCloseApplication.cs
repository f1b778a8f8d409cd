/*
 * Models a close-application request that holds a session and an application registration, with
 * XML conversion through DataModelsBase. Clone copies each of the two nested objects through its
 * own Clone when it is set. Equals checks Session and then ApplicationRegistration, treating two
 * nulls as equal and a null argument as unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS
{
    /// <summary>
    /// 要求データのクラス定義(ReqCloseApplication)
    /// </summary>
    public class ReqCloseApplication : DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session m_Session;
        /// <summary>
        /// Resolves to the ApplicationRegistration declared in this namespace, which has No and ID.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqCloseApplication()
        {
            // Both fields would be null by default anyway; a new request starts empty.
            this.m_Session = null;
            this.m_ApplicationRegistration = null;
        }

        /// <summary>
        /// XMLシリアライズメソッド(クラス→xml)
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase.XmlSerialize, adding nothing of its own.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズメソッド(xml→クラス)
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>ReqCloseApplicationクラス</returns>
        public new ReqCloseApplication XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type; a null result
            // passes through.
            return (ReqCloseApplication)base.XmlDeserialize(s);
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public ReqCloseApplication Clone()
        {
            // A field that is null here is skipped below and stays null in the clone.
            ReqCloseApplication cloneInstance = new ReqCloseApplication();

            if (null != this.m_Session)
            {
                cloneInstance.Session = this.m_Session.Clone();
            }

            if (null != this.m_ApplicationRegistration)
            {
                cloneInstance.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(ReqCloseApplication obj)
        {
            if (null != obj)
            {
                // Example: both Sessions are null, so neither branch returns and the check moves
                // on to ApplicationRegistration.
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
                // Both fields were either both null or equal.
                return true;
            }
            else
            {
                return false;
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
    }
}
