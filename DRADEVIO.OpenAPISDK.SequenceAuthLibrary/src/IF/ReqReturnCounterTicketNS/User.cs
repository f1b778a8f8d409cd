/*
 * Holds one user ID string; Clone makes a new User with the same ID, and Equals compares IDs by
 * ordinal, case-sensitive equality, counting two null IDs as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS
{
  /// <summary>
  /// <para>Userクラス</para>
  /// </summary>
  public class User
  {
    private string m_ID;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public User()
    {
    }

    /// <summary>
    /// データモデルコピー。
    /// </summary>
    /// <returns>User</returns>
    public User Clone()
    {
      User ret = new User();

      // Sharing the string reference is enough, because a string cannot be changed in place.
      ret.ID = this.ID;
            
      return ret;
    }

    /// <summary>
    /// データモデル比較。
    /// </summary>
    /// <param name="obj">User</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(User obj)
    {
      // Passing null returns false even when this instance's own ID is also null.
      if (obj != null)
      {
        if ((this.ID == null && obj.ID != null) || (this.ID != null && obj.ID == null))
        {
          return false;
        }
        if (this.ID != null && obj.ID != null && obj.ID.Equals(this.ID) == false)
        {
          return false;
        }

        return true;
      }
      return false;
    }

    /// <summary>
    /// <para>IDプロパティ</para>
    /// <para>[0-1]：ユーザーID</para>
    /// </summary>    
    public string ID
    {
      get
      {
        return m_ID;
      }
      set
      {
        m_ID = value;
      }
    }
  }
}
