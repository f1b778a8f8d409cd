/*
 * Status model pairing a TotalStatus string with an optional ErrorInfoList, with XML conversion
 * delegated to DataModelsBase. Clone shares the string and clones the list when present. Equals
 * compares TotalStatus first and then the list, failing at the first member that is null on one
 * side only or unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS
{
  /// <summary>
  /// <para>StatusInfoデータモデルクラス</para>
  /// </summary>
  public class StatusInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
  {
    private string m_TotalStatus;
    private ErrorInfoList m_ErrorInfoList;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public StatusInfo()
    {
      m_ErrorInfoList = null;
    }

    /// <summary>
    /// データモデルをXML化。
    /// </summary>
    /// <returns>XML文字列</returns>
    public string XmlSerialize()
    {
      return base.XmlSerialize();
    }

    /// <summary>
    /// XMLからデータモデル化。
    /// </summary>
    /// <param name="s">XML文字列</param>
    /// <returns>データモデル</returns>
    public StatusInfo XmlDeserialize(string s)
    {
      // InvalidCastException results if the base returns an object that is not a StatusInfo.
      return (StatusInfo)base.XmlDeserialize(s);
    }

    /// <summary>
    /// データモデルをコピー。
    /// </summary>
    /// <returns>データモデル</returns>
    public StatusInfo Clone()
    {
      StatusInfo ret = new StatusInfo();

      // The string is copied by reference; an immutable string cannot be changed through the copy.
      ret.TotalStatus = this.TotalStatus;
      // A missing list stays null in the copy, so Equals still matches the original.
      if (this.ErrorInfoList != null)
      {
        ret.ErrorInfoList = this.ErrorInfoList.Clone();
      }

      return ret;
    }

    /// <summary>
    /// データモデルとの比較。
    /// </summary>
    /// <param name="obj">対象データモデル</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(StatusInfo obj)
    {
      // A null argument returns false. Example: TotalStatus "OK" with no list on both sides
      // compares equal, but adding an ErrorInfoList to only one side makes the list check return
      // false.
      if (obj != null)
      {
        if ((this.TotalStatus == null && obj.TotalStatus != null) || (this.TotalStatus != null && obj.TotalStatus == null))
        {
          return false;
        }
        if (this.TotalStatus != null && obj.TotalStatus != null && obj.TotalStatus.Equals(this.TotalStatus) == false)
        {
          return false;
        }
        if ((this.ErrorInfoList == null && obj.ErrorInfoList != null) || (this.ErrorInfoList != null && obj.ErrorInfoList == null))
        {
          return false;
        }
        if (this.ErrorInfoList != null && obj.ErrorInfoList != null && obj.ErrorInfoList.Equals(this.ErrorInfoList) == false)
        {
          return false;
        }
        return true;
      }

      return false;
    }

    /// <summary>
    /// <para>TotalStatusプロパティ</para>
    /// </summary>    
    public string TotalStatus
    {
      get
      {
        return m_TotalStatus;
      }
      set
      {
        m_TotalStatus = value;
      }
    }

    /// <summary>
    /// <para>ErrorInfoListプロパティ</para>
    /// </summary>    
    public ErrorInfoList ErrorInfoList
    {
      get
      {
        return m_ErrorInfoList;
      }
      set
      {
        m_ErrorInfoList = value;
      }
    }
  }
}
