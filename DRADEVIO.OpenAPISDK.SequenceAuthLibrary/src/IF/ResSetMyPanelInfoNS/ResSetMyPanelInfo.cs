/*
 * Response model with only a Result, using DataModelsBase for XML conversion; Clone deep-copies
 * the Result when present, and Equals compares Results, counting two nulls as a match.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS
{
  /// <summary>
  /// <para>ResSetMyPanelInfoデータモデルクラス</para>
  /// </summary>
  public class ResSetMyPanelInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
  {
    /// <summary>
    /// Starts null; the constructor sets this explicitly, though the field default would give the
    /// same value.
    /// </summary>
    private Result m_Result;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ResSetMyPanelInfo()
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
    public ResSetMyPanelInfo XmlDeserialize(string s)
    {
      // The cast raises InvalidCastException when the deserialized object is not a
      // ResSetMyPanelInfo.
      return (ResSetMyPanelInfo)base.XmlDeserialize(s);
    }

    /// <summary>
    /// データモデルをコピー。
    /// </summary>
    /// <returns>データモデル</returns>
    public ResSetMyPanelInfo Clone()
    {
      ResSetMyPanelInfo ret = new ResSetMyPanelInfo();

      // A null Result stays null in the copy rather than being replaced with an empty Result.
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
    public bool Equals(ResSetMyPanelInfo obj)
    {
      // Returns false for a null argument; otherwise only the Result decides the outcome.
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
    /// <para>[1]：ありえる</para>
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
