/*
 * Holds four string parts of a protocol version: the application type, major, minor and special
 * parts. Clone copies all four values, and Equals compares them as strings in that order, with
 * null handled on each side. Because the parts are strings, "1" and "01" count as different
 * versions, and no numeric ordering is offered.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using libSdkType = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS
{
  /// <summary>
  /// プロトコルバージョンの全てのデータ項目を保持するクラスです。
  /// </summary>
  public class FunctionVersion
  {
    string m_ApplicationType;
    string m_Major;
    string m_Minor;
    string m_Special;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FunctionVersion()
    {
    }

    /// <summary>
    /// 複製
    /// </summary>
    /// <returns>複製されたクラスインスタンス</returns>
    public FunctionVersion Clone()
    {
      FunctionVersion instance = new FunctionVersion();

      // String references are copied, which is enough for an independent copy because strings
      // cannot change.
      instance.ApplicationType = this.m_ApplicationType;
      instance.Major = this.m_Major;
      instance.Minor = this.m_Minor;
      instance.Special = this.m_Special;

      return instance;
    }

    /// <summary>
    /// 比較します
    /// </summary>
    /// <param name="obj">比較対象</param>
    /// <returns>結果</returns>
    public bool Equals(FunctionVersion obj)
    {
      // A null argument returns false. When both sides hold null for a part, that part counts as
      // equal.
      if (obj != null)
      {
        // ApplicationType
        if ((this.m_ApplicationType == null && obj.ApplicationType != null) || (this.m_ApplicationType != null && obj.ApplicationType == null))
        {
          // A null part on one side only means unequal. For example, Major null against Major "3"
          // returns false here.
          return false;
        }
        else if ((this.m_ApplicationType != null && obj.ApplicationType != null) && (!obj.ApplicationType.Equals(this.m_ApplicationType)))
        {
          // The comparison is ordinal string equality, not numeric. ApplicationType "A" against
          // "a" returns false.
          return false;
        }
        // Major
        if ((this.m_Major == null && obj.Major != null) || (this.m_Major != null && obj.Major == null))
        {
          return false;
        }
        else if ((this.m_Major != null && obj.Major != null) && (!obj.Major.Equals(this.m_Major)))
        {
          // Major "3" against "03" returns false, even though the numbers are the same.
          return false;
        }
        // Minor
        if ((this.m_Minor == null && obj.Minor != null) || (this.m_Minor != null && obj.Minor == null))
        {
          return false;
        }
        else if ((this.m_Minor != null && obj.Minor != null) && (!obj.Minor.Equals(this.m_Minor)))
        {
          return false;
        }
        // Special
        if ((this.m_Special == null && obj.Special != null) || (this.m_Special != null && obj.Special == null))
        {
          return false;
        }
        else if ((this.m_Special != null && obj.Special != null) && (!obj.Special.Equals(this.m_Special)))
        {
          return false;
        }
        // Reached only when all four parts match. The comparison never checks ordering, so whether
        // one version is newer cannot be read from it.
        return true;
      }
      return false;
    }

    /// <summary>
    /// プロトコルバージョンのアプリ種別を取得、または設定します。
    /// </summary>
    public string ApplicationType
    {
      get { return this.m_ApplicationType; }
      set { this.m_ApplicationType = value; }
    }

    /// <summary>
    /// メジャーバージョンを取得、または設定します。
    /// </summary>
    public string Major
    {
      get { return this.m_Major; }
      set { this.m_Major = value; }
    }

    /// <summary>
    /// マイナーバージョンを取得、または設定します。
    /// </summary>
    public string Minor
    {
      get { return this.m_Minor; }
      set { this.m_Minor = value; }
    }

    /// <summary>
    /// スペシャルバージョンを取得、または設定します。
    /// </summary>
    public string Special
    {
      get { return this.m_Special; }
      set { this.m_Special = value; }
    }
  }
}
