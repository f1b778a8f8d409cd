/*
 * Wraps one Node string. Clone produces an instance with the same Node, and Equals matches two
 * instances when their Nodes are both null or equal by ordinal, case-sensitive comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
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

      // A reference copy is enough because strings are immutable.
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
      // A null argument yields false. The first Node check rules out a null on one side only, and
      // the second then compares the values.
      if (obj != null)
      {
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
      return false;
    }

    /// <summary>
    /// <para>Nodeプロパティ</para>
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
