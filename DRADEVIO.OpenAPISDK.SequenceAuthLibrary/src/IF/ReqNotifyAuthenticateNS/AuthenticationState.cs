/*
 * Holds an authentication state string and an optional TouchAndPrint child, with Clone to copy
 * them and Equals to compare them field by field. Clone fills a new instance through the public
 * setters. Equals treats two nulls as a match and a null against a non-null as a mismatch.
 * Otherwise it defers to string.Equals or to TouchAndPrint.Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS
{
    /// <summary>
    ///  認証状態のクラスです
    /// </summary>
    public class AuthenticationState
    {
		#region メンバ変数

        /// <summary>
        /// State text with no value check; null is allowed, and Equals compares it as its own case.
        /// </summary>
        string m_State;
        /// <summary>
        /// Optional child where null means absent; both Clone and Equals branch on that.
        /// </summary>
        TouchAndPrint m_TouchAndPrint;

		#endregion

		#region public メソッド

        /// <summary>
        ///  AuthenticationState クラスのインスタンスを初期化する
        /// </summary>
        public AuthenticationState()
        {
            m_TouchAndPrint = null;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>AuthenticationState、クローン後のインスタンス</returns>
        public AuthenticationState Clone()
        {
            // State is assigned directly. TouchAndPrint is cloned only when present, so a null
            // stays null.
            AuthenticationState retObj = new AuthenticationState();
            retObj.State = m_State;

            if (m_TouchAndPrint != null)
            {
                retObj.TouchAndPrint = m_TouchAndPrint.Clone();
            }

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(AuthenticationState obj)
        {
            // A null argument always yields false, even when every field of this instance is null.
            if (obj != null)
            {
                // Null on exactly one side is a mismatch, while two nulls fall through as equal;
                // string.Equals is ordinal, so "ok" and "OK" differ.
                if ((m_State == null && obj.State != null)
                        || (m_State != null && obj.State == null))
                {
                    return false;
                }
                else if (m_State != null && obj.State != null)
                {
                    if (false == obj.State.Equals(m_State))
                    {
                        return false;
                    }
                }
                // Same null rule for TouchAndPrint; when both are set, the result rests on
                // TouchAndPrint.Equals.
                if ((m_TouchAndPrint == null && obj.TouchAndPrint != null)
                        || (m_TouchAndPrint != null && obj.TouchAndPrint == null))
                {
                    return false;
                }
                else if (m_TouchAndPrint != null && obj.TouchAndPrint != null)
                {
                    if (false == obj.TouchAndPrint.Equals(m_TouchAndPrint))
                    {
                        return false;
                    }
                }

                // Reached only when both fields matched, for example two new instances whose State
                // and TouchAndPrint are both null.
                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// 認証状態
        /// </summary>
       public string State
        {
            get
            {
                return m_State;
            }
            set
            {
                m_State = value;
            }
        }
        /// <summary>
        /// タッチアンドプリント情報
        /// </summary>
       public TouchAndPrint TouchAndPrint
        {
            get
            {
                return m_TouchAndPrint;
            }
            set
            {
                m_TouchAndPrint = value;
            }
        }
    }
}
