/*
 * Holds one string flag for an HDD unit, with a copy and a null-aware comparison that checks that
 * single value.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using libSdkType = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.HDDNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.HDDNS
{
  /// <summary>
  /// 装置のHDDユニットの利用可否に関する情報を保持するクラスです。
  /// </summary>
  public class HDD
  {
    string m_Installed;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public HDD()
    {
    }

    /// <summary>
    /// 複製
    /// </summary>
    /// <returns>複製されたクラスインスタンス</returns>
    public HDD Clone()
    {
      HDD instance = new HDD();

      instance.Installed = this.m_Installed;

      return instance;
    }

    /// <summary>
    /// 比較します
    /// </summary>
    /// <param name="obj">比較対象</param>
    /// <returns>結果</returns>
    public bool Equals(HDD obj)
    {
      // A null argument returns false. Both values null counts as equal, and otherwise the
      // comparison is ordinal string equality.
      if (obj != null)
      {
        // Installed
        if ((this.m_Installed == null && obj.Installed != null) || (this.m_Installed != null && obj.Installed == null))
        {
          return false;
        }
        else if ((this.m_Installed != null && obj.Installed != null) && (!obj.Installed.Equals(this.m_Installed)))
        {
          // The value is a string, so "1" and "true" count as different values even if they mean
          // the same thing.
          return false;
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// HDDユニットの利用可否
    /// </summary>
    public string Installed
    {
      // Any string is accepted and nothing is validated.
      get { return this.m_Installed; }
      set { this.m_Installed = value; }
    }
  }
}
