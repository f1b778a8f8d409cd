/*
 * Groups a message string with an optional Icon and an optional nested OptionalMessageList. Clone
 * builds a new instance, shares the string and calls Clone on each non-null child, so the copy
 * shares neither the Icon nor the list object. Equals walks Value, Icon and OptionalMessageList in
 * that order and stops at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
  /// <summary>
  /// <para>OptionalMessageDataクラス</para>
  /// </summary>
  public class OptionalMessageData
  {
    private string m_Value;
    private Icon m_Icon;
    private OptionalMessageList m_OptionalMessageList;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public OptionalMessageData()
    {
      m_Icon = null;
      m_OptionalMessageList = null;
    }

    /// <summary>
    /// データモデルコピー。
    /// </summary>
    /// <returns>OptionalMessageData</returns>
    public OptionalMessageData Clone()
    {
      OptionalMessageData ret = new OptionalMessageData();

      // Value is copied by reference, which is enough for an immutable string.
      ret.Value = this.Value;
      // A null Icon or list stays null in the copy, matching the constructor's defaults, so the
      // copy still compares equal.
      if (this.Icon != null)
      {
        ret.Icon = this.Icon.Clone();
      }
      
      if (this.OptionalMessageList != null)
      {
        ret.OptionalMessageList = this.OptionalMessageList.Clone();
      }
      
      return ret;
    }

    /// <summary>
    /// データモデル比較。
    /// </summary>
    /// <param name="obj">OptionalMessageData</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(OptionalMessageData obj)
    {
      // A null argument gives false. Each member must be null on both sides or equal by its own
      // Equals. The nullness checks come first, so Equals is only called on non-null members.
      // Example: two instances with Value "A" and no Icon or list compare equal, but giving only
      // one of them an Icon fails at the Icon check.
      if (obj != null)
      {
        if ((this.Value == null && obj.Value != null) || (this.Value != null && obj.Value == null))
        {
          return false;
        }
        if (this.Value != null && obj.Value != null && obj.Value.Equals(this.Value) == false)
        {
          return false;
        }
        if ((this.Icon == null && obj.Icon != null) || (this.Icon != null && obj.Icon == null))
        {
          return false;
        }
        if (this.Icon != null && obj.Icon != null && obj.Icon.Equals(this.Icon) == false)
        {
          return false;
        }
        if ((this.OptionalMessageList == null && obj.OptionalMessageList != null) || (this.OptionalMessageList != null && obj.OptionalMessageList == null))
        {
          return false;
        }
        if (this.OptionalMessageList != null && obj.OptionalMessageList != null && obj.OptionalMessageList.Equals(this.OptionalMessageList) == false)
        {
          return false;
        }

        return true;
      }
      return false;
    }

    /// <summary>
    /// <para>Valueプロパティ</para>
    /// </summary>    
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }

    /// <summary>
    /// <para>Iconプロパティ</para>
    /// </summary>    
    public Icon Icon
    {
      get
      {
        return m_Icon;
      }
      set
      {
        m_Icon = value;
      }
    }

    /// <summary>
    /// <para>OptionalMessageListプロパティ</para>
    /// </summary>    
    public OptionalMessageList OptionalMessageList
    {
      get
      {
        return m_OptionalMessageList;
      }
      set
      {
        m_OptionalMessageList = value;
      }
    }
  }
}
