/*
 * Holds a single node string for registering an application, with a copy and a null-aware
 * comparison of that value.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS
{
  /// <summary>
  /// SDK制御クラスのアプリケーション登録に使用するクラスです。
  /// </summary>
  public class ApplicationRegistration
  {
    string m_Node;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ApplicationRegistration()
    {
    }

    /// <summary>
    /// 複製
    /// </summary>
    /// <returns>複製されたインスタンス</returns>
    public ApplicationRegistration Clone()
    {
      // The copy shares the immutable string, so it is independent of the source.
      ApplicationRegistration instance = new ApplicationRegistration();

      instance.Node = this.m_Node;

      return instance;
    }

    /// <summary>
    /// 比較します
    /// </summary>
    /// <param name="obj">比較対象</param>
    /// <returns>結果</returns>
    public bool Equals(ApplicationRegistration obj)
    {
      // A null argument returns false. Two null nodes count as equal, and otherwise the comparison
      // is ordinal and case-sensitive.
      if (obj != null)
      {
        // Node
        if ((this.m_Node == null && obj.Node != null) || (this.m_Node != null && obj.Node == null))
        {
          return false;
        }
        else if ((this.m_Node != null && obj.Node != null) && (!obj.Node.Equals(this.m_Node)))
        {
          return false;
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// ノード
    /// </summary>
    public string Node
    {
      get { return this.m_Node; }
      // The value is stored as given and is not checked.
      set { this.m_Node = value; }
    }
  }
}
