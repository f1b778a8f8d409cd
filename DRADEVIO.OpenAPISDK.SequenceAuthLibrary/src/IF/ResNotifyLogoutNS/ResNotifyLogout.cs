/*
 * Response model with a single Result, converted to and from XML by DataModelsBase. Clone copies
 * the Result through its own Clone when present, and Equals treats two instances as equal when
 * both Results are null or the Results compare equal.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS
{
  /// <summary>
  /// <para>ResNotifyLogoutデータモデルクラス</para>
  /// </summary>
  public class ResNotifyLogout : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
  {
    private Result m_Result;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ResNotifyLogout()
    {
      m_Result = null;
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
    public ResNotifyLogout XmlDeserialize(string s)
    {
      // The cast fails with InvalidCastException when the base produces an object of another type;
      // null passes through.
      return (ResNotifyLogout)base.XmlDeserialize(s);
    }

    /// <summary>
    /// データモデルをコピー。
    /// </summary>
    /// <returns>データモデル</returns>
    public ResNotifyLogout Clone()
    {
      ResNotifyLogout ret = new ResNotifyLogout();

      // Leaving Result null when it is absent keeps the copy equal to the original under Equals.
      if (this.Result != null)
      {
        ret.Result = this.Result.Clone();
      }
      
      return ret;
    }

    /// <summary>
    /// データモデルとの比較。
    /// </summary>
    /// <param name="obj">対象データモデル</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(ResNotifyLogout obj)
    {
      // A null argument returns false, even for an instance whose own Result is null.
      if (obj != null)
      {
        if ((this.Result == null && obj.Result != null) || (this.Result != null && obj.Result == null))
        {
          return false;
        }
        if (this.Result != null && obj.Result != null && obj.Result.Equals(this.Result) == false)
        {
          return false;
        }
        return true;
      }

      return false;
    }

    /// <summary>
    /// <para>Resultプロパティ</para>
    /// <para>[1-2]：初回の場合はなし、登録表示1効の場合は必須</para>
    /// </summary>    
    public Result Result
    {
      get
      {
        return m_Result;
      }
      set
      {
        m_Result = value;
      }
    }

  }
}
