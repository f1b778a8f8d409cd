using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
  /// <summary>
  /// <para>ApplicationRegistrationクラス</para>
  /// </summary>
  public class ApplicationRegistration
  {
    private string m_Node;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ApplicationRegistration()
    {
    }

    /// <summary>
    /// データモデルコピー。
    /// </summary>
    /// <returns>ApplicationRegistration</returns>
    public ApplicationRegistration Clone()
    {
      ApplicationRegistration ret = new ApplicationRegistration();

      ret.Node = this.Node;
            
      return ret;
    }

    /// <summary>
    /// データモデル比較。
    /// </summary>
    /// <param name="obj">ApplicationRegistration</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(ApplicationRegistration obj)
    {
      if (obj != null)
      {
        // Two null Nodes count as equal.
        if ((this.Node == null && obj.Node != null) || (this.Node != null && obj.Node == null))
        {
          return false;
        }
        if (this.Node != null && obj.Node != null && obj.Node.Equals(this.Node) == false)
        {
          return false;
        }

        return true;
      }
      // A null argument always compares unequal.
      return false;
    }

    /// <summary>
    /// <para>Nodeプロパティ</para>
    /// <para>[1][FixValue( SELECTED; REGISTERED )]：SELECTED　本パネルから選択, REGISTERED　利用者の認可再利用</para>
    /// </summary>    
    public string Node
    {
      get
      {
        return m_Node;
      }
      set
      {
        m_Node = value;
      }
    }
  }
}
