/*
 * Response model holding a Result and a Message, with XML conversion delegated to DataModelsBase.
 * Clone gives a copy that shares neither child object, calling each child's Clone when it is set.
 * Equals checks Result before Message and returns false at the first member that is null on one
 * side only or unequal.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS
{
  /// <summary>
  /// <para>ResSetDefaultApplicationデータモデルクラス</para>
  /// </summary>
  public class ResSetDefaultApplication : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
  {
    /// <summary>
    /// Both members start null and may stay null; nothing here requires either to be set.
    /// </summary>
    private Result m_Result;
    private Message m_Message;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ResSetDefaultApplication()
    {
      m_Result = null;
      m_Message = null;
    }

    /// <summary>
    /// データモデルをXML化。
    /// </summary>
    /// <returns>XML文字列</returns>
    public string XmlSerialize()
    {
      // Returns whatever DataModelsBase produces for this instance.
      return base.XmlSerialize();
    }

    /// <summary>
    /// XMLからデータモデル化。
    /// </summary>
    /// <param name="s">XML文字列</param>
    /// <returns>データモデル</returns>
    public ResSetDefaultApplication XmlDeserialize(string s)
    {
      // The cast throws InvalidCastException if the base yields another type; a null result stays
      // null.
      return (ResSetDefaultApplication)base.XmlDeserialize(s);
    }

    /// <summary>
    /// データモデルをコピー。
    /// </summary>
    /// <returns>データモデル</returns>
    public ResSetDefaultApplication Clone()
    {
      ResSetDefaultApplication ret = new ResSetDefaultApplication();

      if (this.Result != null)
      {
        ret.Result = this.Result.Clone();
      }
      // Message is cloned independently of Result, so either one can be absent in the copy.
      if (this.Message != null)
      {
        ret.Message = this.Message.Clone();
      }
      
      return ret;
    }

    /// <summary>
    /// データモデルとの比較。
    /// </summary>
    /// <param name="obj">対象データモデル</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(ResSetDefaultApplication obj)
    {
      // A null argument gives false. Two freshly constructed instances compare equal, since
      // members that are null on both sides pass every check.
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
        if ((this.Message == null && obj.Message != null) || (this.Message != null && obj.Message == null))
        {
          return false;
        }
        if (this.Message != null && obj.Message != null && obj.Message.Equals(this.Message) == false)
        {
          return false;
        }
        return true;
      }

      return false;
    }

    /// <summary>
    /// <para>Resultプロパティ</para>
    /// <para>[1-2]：初回の場合はなし、登録表示1効の場合に必須</para>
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

    /// <summary>
    /// <para>Messageプロパティ</para>
    /// <para>[0-1]：機器パネルに表示する代表メッセージ</para>
    /// </summary>    
    public Message Message
    {
      get
      {
        return m_Message;
      }
      set
      {
        m_Message = value;
      }
    }

  }
}
