/*
 * Models a fault reply with a code string, a message string and a detail object, and inherits XML
 * handling from DataModelsBase. XmlSerialize and XmlDeserialize pass straight to the base class,
 * and the latter casts the result back to Fault. Clone shares the two strings and copies detail
 * through its own Clone. Equals walks faultcode, faultstring and detail in that order and stops at
 * the first mismatch.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FaultNS
{
    /// <summary>
    /// Fault
    /// </summary>
    public class Fault : DataModelsBase
    {
    
        #region private field
        /// //// <summary>
        /// 障害コード
        /// </summary>
        private string m_faultcode;
        
        /// //// <summary>
        /// 障害文字列
        /// </summary>
        private string m_faultstring;
        
        /// //// <summary>
        /// エラー情報
        /// </summary>
        private detail m_detail;

        #endregion
        #region property
        /// //// <summary>
        /// 障害コード
        /// </summary>
        public string faultcode
        {
            get
            {
                return m_faultcode;
            }
            set
            {
                m_faultcode = value;
            }
        }
        /// //// <summary>
        /// 障害文字列
        /// </summary>
        public string faultstring
        {
            get
            {
                return m_faultstring;
            }
            set
            {
                m_faultstring = value;
            }
        }
        /// //// <summary>
        /// エラー情報
        /// </summary>
        public detail detail
        {
            get
            {
                return m_detail;
            }
            set
            {
                m_detail = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// Faultクラスのデフォルトコンストラクタです．
        /// </summary>
        public Fault()
        {
            // detail
            m_detail = null;
        }
    
        #endregion
        #region method
        /// //// <summary>
        /// Faultをシリアライズする
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // The result is whatever the base serializer produces for this instance; this method
            // adds nothing of its own.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// Fault
        /// </summary>
        /// <param name="s">XMLをデシリアライズした文字列</param>
        /// <returns>Fault</returns>
        public Fault XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base returns an object of
            // another type, while a null result comes back as null.
            return (Fault) base.XmlDeserialize(s);
        }
        
        /// <summary>
        ///Faultのコピーを作成する
        /// </summary>
        /// <returns>Faultのインスタンス</returns>
        public Fault Clone()
        {
            // The new Fault has detail null from the constructor, so a null source detail needs no
            // branch.
            Fault tmpFault = new Fault();
            // faultcode
            tmpFault.faultcode = m_faultcode;
            // faultstring
            tmpFault.faultstring = m_faultstring;
            // detail
            if(m_detail != null)
            {
                // detail is copied through its own Clone rather than by sharing the reference.
                tmpFault.detail = m_detail.Clone();
            }
            return tmpFault;
        }
        /// //// <summary>
        /// パブリック プロパティの値によるこのFaultインスタンスの比較
        /// </summary>
        /// <param name="obj">Faultにキャストできるオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(Fault obj)
        {
            // A null argument skips all field checks and lands in the else branch, which returns
            // false.
            if(obj != null)
            {
                // Each field follows the same rule: both null passes, exactly one null fails, and
                // otherwise the values must be equal. For example, faultcode null against "abc"
                // returns false. String comparisons here are ordinal and case-sensitive.
                if (m_faultcode != null && obj.faultcode == null ||
                    m_faultcode == null && obj.faultcode != null)
                {
                    return false;
                }
                else if (m_faultcode != null && obj.faultcode != null)
                {
                    if (!obj.faultcode.Equals(m_faultcode))
                    {
                        return false;
                    }
                }
                if (m_faultstring != null && obj.faultstring == null ||
                    m_faultstring == null && obj.faultstring != null)
                {
                    return false;
                }
                else if (m_faultstring != null && obj.faultstring != null)
                {
                    if (!obj.faultstring.Equals(m_faultstring))
                    {
                        return false;
                    }
                }
                // detail is compared last, so a difference in code or message returns before
                // detail.Equals is ever called.
                if (m_detail != null && obj.detail == null ||
                    m_detail == null && obj.detail != null)
                {
                    return false;
                }
                else if (m_detail != null && obj.detail != null)
                {
                    // The argument's detail does the comparing, so detail.Equals decides whether
                    // the nested error data matches.
                    if (!obj.detail.Equals(m_detail))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // All three fields matched, with a pair of nulls counting as a match.
            return true;
        }
        #endregion

    }
}
