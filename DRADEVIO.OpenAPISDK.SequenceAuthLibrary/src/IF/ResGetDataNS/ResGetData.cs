/*
 * Holds a response made of a Result, a Type string and the panel content: Message, ControlList,
 * OptionalMessageData, DisplayControl and ReturnScreen. XML conversion goes through
 * DataModelsBase, and this class only narrows the deserialized object to ResGetData. Clone
 * deep-copies by calling Clone on each non-null child and sharing the Type string. Equals compares
 * the seven members in declaration order and returns false at the first one that differs in
 * nullness or value. The property notes tie some members to Type, but no method here checks those
 * rules, so any combination can be built, copied and compared.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
  /// <summary>
  /// <para>ResGetDataデータモデルクラス</para>
  /// </summary>
  public class ResGetData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
  {
    /// <summary>
    /// Every reference member starts null; m_Type also starts null through the field default,
    /// though the constructor does not set it.
    /// </summary>
    private Result m_Result;
    private string m_Type;
    private Message m_Message;
    private ControlList m_ControlList;
    private OptionalMessageData m_OptionalMessageData;
    private DisplayControl m_DisplayControl;
    private ReturnScreen m_ReturnScreen;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ResGetData()
    {
      m_Result = null;
      m_Message = null;
      m_ControlList = null;
      m_OptionalMessageData = null;
      m_DisplayControl = null;
      m_ReturnScreen = null;
    }

    /// <summary>
    /// データモデルをXML化。
    /// </summary>
    /// <returns>XML文字列</returns>
    public string XmlSerialize()
    {
      // Delegates to DataModelsBase with no handling of its own.
      return base.XmlSerialize();
    }

    /// <summary>
    /// XMLからデータモデル化。
    /// </summary>
    /// <param name="s">XML文字列</param>
    /// <returns>データモデル</returns>
    public ResGetData XmlDeserialize(string s)
    {
      // The cast throws InvalidCastException if the base returns an object of another type; a null
      // result passes through as null.
      return (ResGetData)base.XmlDeserialize(s);
    }

    /// <summary>
    /// データモデルをコピー。
    /// </summary>
    /// <returns>データモデル</returns>
    public ResGetData Clone()
    {
      ResGetData ret = new ResGetData();

      // Each child is cloned only when present, so absent members stay null in the copy and Equals
      // still matches the original.
      if (this.Result != null)
      {
        ret.Result = this.Result.Clone();
      }
        // Type needs no clone because strings are immutable.
        ret.Type = this.Type;
      
      if (this.Message != null)
      {
        ret.Message = this.Message.Clone();
      }
      
      if (this.ControlList != null)
      {
        ret.ControlList = this.ControlList.Clone();
      }
      
      if (this.OptionalMessageData != null)
      {
        ret.OptionalMessageData = this.OptionalMessageData.Clone();
      }
      
      if (this.DisplayControl != null)
      {
        ret.DisplayControl = this.DisplayControl.Clone();
      }
      
      if (this.ReturnScreen != null)
      {
        ret.ReturnScreen = this.ReturnScreen.Clone();
      }
      
      return ret;
    }

    /// <summary>
    /// データモデルとの比較。
    /// </summary>
    /// <param name="obj">対象データモデル</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(ResGetData obj)
    {
      // A null argument gives false. For each member, a null on exactly one side fails at once;
      // when both sides are present, the argument's member Equals is called with this instance's
      // member; when both are null, the member counts as equal. Example: two instances whose only
      // set member is Type "Data" compare equal, while setting Message on just one of them makes
      // the Message check return false.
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
        // Type uses ordinal, case-sensitive string equality, so "data" and "Data" differ.
        if ((this.Type == null && obj.Type != null) || (this.Type != null && obj.Type == null))
        {
          return false;
        }
        if (this.Type != null && obj.Type != null && obj.Type.Equals(this.Type) == false)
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
        if ((this.ControlList == null && obj.ControlList != null) || (this.ControlList != null && obj.ControlList == null))
        {
          return false;
        }
        if (this.ControlList != null && obj.ControlList != null && obj.ControlList.Equals(this.ControlList) == false)
        {
          return false;
        }
        if ((this.OptionalMessageData == null && obj.OptionalMessageData != null) || (this.OptionalMessageData != null && obj.OptionalMessageData == null))
        {
          return false;
        }
        if (this.OptionalMessageData != null && obj.OptionalMessageData != null && obj.OptionalMessageData.Equals(this.OptionalMessageData) == false)
        {
          return false;
        }
        if ((this.DisplayControl == null && obj.DisplayControl != null) || (this.DisplayControl != null && obj.DisplayControl == null))
        {
          return false;
        }
        if (this.DisplayControl != null && obj.DisplayControl != null && obj.DisplayControl.Equals(this.DisplayControl) == false)
        {
          return false;
        }
        if ((this.ReturnScreen == null && obj.ReturnScreen != null) || (this.ReturnScreen != null && obj.ReturnScreen == null))
        {
          return false;
        }
        if (this.ReturnScreen != null && obj.ReturnScreen != null && obj.ReturnScreen.Equals(this.ReturnScreen) == false)
        {
          return false;
        }
        // Reaching this point means all seven members passed both checks.
        return true;
      }

      return false;
    }

    /// <summary>
    /// <para>Resultプロパティ</para>
    /// <para>[1-2]：機器認証完了後必須。未ログイン時はなし</para>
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
    /// <para>Typeプロパティ</para>
    /// <para>[0-1][FixValue( Data; ReturnScreen )]：Dataデータ取得,ReturnScreen画面戻し</para>
    /// </summary>    
    public string Type
    {
      get
      {
        return m_Type;
      }
      set
      {
        m_Type = value;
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

    /// <summary>
    /// <para>ControlListプロパティ</para>
    /// <para>[0-1]：機器パネルに表示したい状態 Typeが”Data”の場合必須</para>
    /// </summary>    
    public ControlList ControlList
    {
      get
      {
        return m_ControlList;
      }
      set
      {
        m_ControlList = value;
      }
    }

    /// <summary>
    /// <para>OptionalMessageDataプロパティ</para>
    /// <para>[0-1]：機器パネルに表示するオプションメッセージ Typeが”Data”の場合必須</para>
    /// </summary>    
    public OptionalMessageData OptionalMessageData
    {
      get
      {
        return m_OptionalMessageData;
      }
      set
      {
        m_OptionalMessageData = value;
      }
    }

    /// <summary>
    /// <para>DisplayControlプロパティ</para>
    /// <para>[0-1]：機器パネルに表示したい状態 Typeが”Data”の場合のみ有効</para>
    /// </summary>    
    public DisplayControl DisplayControl
    {
      get
      {
        return m_DisplayControl;
      }
      set
      {
        m_DisplayControl = value;
      }
    }

    /// <summary>
    /// <para>ReturnScreenプロパティ</para>
    /// <para>[0-1]：画面を戻す条件 Typeが”ReturnScreen”の場合必須</para>
    /// </summary>    
    public ReturnScreen ReturnScreen
    {
      get
      {
        return m_ReturnScreen;
      }
      set
      {
        m_ReturnScreen = value;
      }
    }

  }
}
