/*
 * Holds a string index and a server name, with a field-by-field copy and a value comparison. In
 * the comparison two nulls match, a null and a non-null do not, and non-null values are compared
 * with string.Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using libSdkType = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.AuthenticationInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS
{
  /// <summary>
  /// 認証情報の配下にあるものの詳細を保持するクラスです。
  /// </summary>
  public class AuthenticationServerInformation
  {
    string m_Index;
    string m_ServerName;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AuthenticationServerInformation()
    {
    }

    /// <summary>
    /// 複製
    /// </summary>
    /// <returns>複製されたクラスインスタンス</returns>
    public AuthenticationServerInformation Clone()
    {
      AuthenticationServerInformation instance = new AuthenticationServerInformation();

      // Strings are immutable, so copying the references gives a copy that is independent of the
      // source.
      instance.Index = this.m_Index;
      instance.ServerName = this.m_ServerName;

      return instance;
    }

    /// <summary>
    /// 比較します
    /// </summary>
    /// <param name="obj">比較対象</param>
    /// <returns>結果</returns>
    public bool Equals(AuthenticationServerInformation obj)
    {
      // A null argument returns false. Fields are checked in order, Index then ServerName, and the
      // method returns at the first mismatch.
      if (obj != null)
      {
        // Index
        if ((this.m_Index == null && obj.Index != null) || (this.m_Index != null && obj.Index == null))
        {
          return false;
        }
        else if ((this.m_Index != null && obj.Index != null) && (!obj.Index.Equals(this.m_Index)))
        {
          // string.Equals is ordinal and case-sensitive, so "Srv" and "srv" differ.
          return false;
        }
        // ServerName
        if ((this.m_ServerName == null && obj.ServerName != null) || (this.m_ServerName != null && obj.ServerName == null))
        {
          return false;
        }
        else if ((this.m_ServerName != null && obj.ServerName != null) && (!obj.ServerName.Equals(this.m_ServerName)))
        {
          return false;
        }
        // This overload does not override Object.Equals or GetHashCode, so collections that use
        // default equality compare instances by reference.
        return true;
      }
      return false;
    }

    /// <summary>
    /// インデックス
    /// </summary>
    public string Index
    {
      get { return this.m_Index; }
      set { this.m_Index = value; }
    }

    /// <summary>
    /// サーバー名
    /// </summary>
    public string ServerName
    {
      get { return this.m_ServerName; }
      set { this.m_ServerName = value; }
    }
  }
}
