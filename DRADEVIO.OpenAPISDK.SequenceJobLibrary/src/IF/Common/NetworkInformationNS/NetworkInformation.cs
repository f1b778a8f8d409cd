/*
 * Holds a MAC address and a DNS flag as strings, with a field-by-field copy and a null-aware
 * comparison. MacAddress is compared first, then DnsEnable, and the method returns at the first
 * mismatch.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using libSdkType = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.NetworkInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.NetworkInformationNS
{
  /// <summary>
  /// 装置のネットワークに関する情報を保持するクラスです。
  /// </summary>
  public class NetworkInformation
  {
    string m_MacAddress;
    string m_DnsEnable;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public NetworkInformation()
    {
    }

    /// <summary>
    /// 複製
    /// </summary>
    /// <returns>複製されたクラスインスタンス</returns>
    public NetworkInformation Clone()
    {
      NetworkInformation instance = new NetworkInformation();

      // Copying the string references gives an independent copy.
      instance.MacAddress = this.m_MacAddress;
      instance.DnsEnable = this.m_DnsEnable;

      return instance;
    }

    /// <summary>
    /// 比較します
    /// </summary>
    /// <param name="obj">比較対象</param>
    /// <returns>結果</returns>
    public bool Equals(NetworkInformation obj)
    {
      // A null argument returns false. Two null values count as equal, while one null against one
      // non-null is unequal.
      if (obj != null)
      {
        // MacAddress
        if ((this.m_MacAddress == null && obj.MacAddress != null) || (this.m_MacAddress != null && obj.MacAddress == null))
        {
          return false;
        }
        else if ((this.m_MacAddress != null && obj.MacAddress != null) && (!obj.MacAddress.Equals(this.m_MacAddress)))
        {
          // The comparison is ordinal and case-sensitive, so "AA-BB" and "aa-bb" differ and
          // separator styles are not normalized.
          return false;
        }
        // DnsEnable
        if ((this.m_DnsEnable == null && obj.DnsEnable != null) || (this.m_DnsEnable != null && obj.DnsEnable == null))
        {
          return false;
        }
        else if ((this.m_DnsEnable != null && obj.DnsEnable != null) && (!obj.DnsEnable.Equals(this.m_DnsEnable)))
        {
          // DnsEnable is compared as text, so "1" against "true" returns false.
          return false;
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// MACアドレス
    /// </summary>
    public string MacAddress
    {
      get { return this.m_MacAddress; }
      // The value is stored as given and is not validated or normalized.
      set { this.m_MacAddress = value; }
    }

    /// <summary>
    /// DNS
    /// </summary>
    public string DnsEnable
    {
      get { return this.m_DnsEnable; }
      set { this.m_DnsEnable = value; }
    }
  }
}
