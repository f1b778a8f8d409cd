/*
 * Holds a device's MAC address and DNS on/off flag as two strings. Clone copies both into a new
 * instance, and Equals compares them in order. Neither value is parsed: the MAC address is kept as
 * given, and the DNS flag is text rather than a bool.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.NetworkInformationNS
{
    //*************************************************************************
    /// <summary>
    /// ネットワーク情報  NetworkInformation
    /// </summary>
    //*************************************************************************
    public class NetworkInformation
    {
        //	private変数定義
        /// <summary>
        /// デバイスのMACアドレス情報
        /// </summary>
        /// <remarks>デバイスのMACアドレス情報</remarks>
        private string m_MacAddress;
        /// <summary>
        /// DNSの有効・無効設定
        /// </summary>
        /// <remarks>DNSの有効・無効設定(true/false)</remarks>
        private string m_DnsEnable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// NetworkInformationのインスタンスを初期化します。
        /// </remarks>
        public NetworkInformation()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        public NetworkInformation Clone() {
            NetworkInformation clone = new NetworkInformation();
            // Both fields are strings, so direct assignment gives the clone values that changes to
            // this instance cannot reach.
            clone.MacAddress = this.m_MacAddress;
            clone.DnsEnable = this.m_DnsEnable;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        public bool Equals(NetworkInformation obj) {
            // A null argument falls through to false. Otherwise each field must be null on both
            // sides or hold ordinally equal strings.
            if (obj != null) {
                // MacAddress
                if (m_MacAddress == null && obj.MacAddress != null ||
                    m_MacAddress != null && obj.MacAddress == null) { 
                    return false;
                }
                // The comparison is ordinal and case-sensitive. The same address written in
                // lowercase in one object and uppercase in the other compares as unequal, as do
                // addresses that use different separator characters.
                if (m_MacAddress != null && obj.MacAddress != null && 
                    !(obj.MacAddress.Equals(m_MacAddress))) { 
                    return false;
                }
                // DnsEnable
                if (m_DnsEnable == null && obj.DnsEnable != null ||
                    m_DnsEnable != null && obj.DnsEnable == null) { 
                    return false;
                }
                // DnsEnable is text, so "true" and "True" differ here even though both read as
                // enabled.
                if (m_DnsEnable != null && obj.DnsEnable != null && 
                    !(obj.DnsEnable.Equals(m_DnsEnable))) { 
                    return false;
                }
                return true;
            }
            return false;
        }

        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// デバイスのMACアドレス情報
        /// </summary>
        /// <remarks>デバイスのMACアドレス情報</remarks>
        ///***************************************************************************
        public string MacAddress
        {
        	get { return m_MacAddress;  }
        	set { m_MacAddress = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// DNSの有効・無効設定
        /// </summary>
        /// <remarks>DNSの有効・無効設定(true/false)</remarks>
        ///***************************************************************************
        public string DnsEnable
        {
        	// Returned as stored. Callers that need a boolean must parse it themselves, and a null
        	// value means the flag was never set.
        	get { return m_DnsEnable;  }
        	set { m_DnsEnable = value; }
        }
    }
}
