/*
 * Holds a variable-length array of ScanDocumentCharge entries, which XmlSerializer writes as
 * repeated ScanDocumentCharge elements. The class copies, compares and grows or shrinks the array
 * one entry at a time. Add and RemoveAt never resize in place: each builds a new array, clones
 * every surviving element into it and swaps it in. As a result, element references taken earlier
 * are no longer part of the list after any change. ArraySize reports the current count as text and
 * derives it from the array on every read.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
  /// <summary>
  /// <para>ScanDocumentChargeリストクラス</para>
  /// </summary>
  public class ScanDocumentChargeList
  {
    /// <summary>
    /// Null means no entries. Add turns null into an array before appending, while RemoveAt leaves
    /// an empty array, not null, when the last entry goes.
    /// </summary>
    private ScanDocumentCharge[] m_ScanDocumentCharge;

    /// <summary>
    /// <para>コンストラクタ</para>
    /// </summary>
    public ScanDocumentChargeList()
    {
      m_ScanDocumentCharge = null;
    }

    /// <summary>
    /// リストコピー。
    /// </summary>
    /// <returns>ScanDocumentChargeList</returns>
    public ScanDocumentChargeList Clone()
    {
      ScanDocumentChargeList ret = new ScanDocumentChargeList();

      // A null array stays null in the copy and null slots stay null, so Equals still reports the
      // copy as equal to the original.
      if (this.m_ScanDocumentCharge != null)
      {
        ret.ScanDocumentCharge = new ScanDocumentCharge[this.m_ScanDocumentCharge.Length];
        for (int i = 0; i < this.m_ScanDocumentCharge.Length; i++)
        {
          if (this.m_ScanDocumentCharge[i] != null)
          {
            ret.ScanDocumentCharge[i] = this.m_ScanDocumentCharge[i].Clone();
          }
        }
      }

      return ret;
    }

    /// <summary>
    /// リスト比較。
    /// </summary>
    /// <param name="obj">ScanDocumentChargeList</param>
    /// <returns>true： 同一, false：異なる</returns>
    public bool Equals(ScanDocumentChargeList obj)
    {
      // Two lists match only when both arrays are null, or when both have the same length and each
      // position is null in both or equal by ScanDocumentCharge.Equals; an empty array and a null
      // array differ.
      if (obj != null)
      {

        if (obj != null)
        {
          if ((this.m_ScanDocumentCharge == null && obj.ScanDocumentCharge != null) || (this.m_ScanDocumentCharge != null && obj.ScanDocumentCharge == null))
          {
            return false;
          }
          if (this.m_ScanDocumentCharge != null && obj.ScanDocumentCharge != null)
          {
            if (this.m_ScanDocumentCharge.Length != obj.ScanDocumentCharge.Length)
            {
              return false;
            }
            for (int i = 0; i < this.m_ScanDocumentCharge.Length; i++)
            {
              if ((this.m_ScanDocumentCharge[i] == null && obj.ScanDocumentCharge[i] != null) || (this.m_ScanDocumentCharge[i] != null && obj.ScanDocumentCharge[i] == null))
              {
                return false;
              }
              if (this.m_ScanDocumentCharge[i] != null && obj.ScanDocumentCharge[i] != null && obj.ScanDocumentCharge[i].Equals(this.m_ScanDocumentCharge[i]) == false)
              {
                return false;
              }
            }
          }
        }
        else
        {
          return false;
        }

        return true;
      }
      return false;
    }

    /// <summary>
    /// 1件追加。
    /// </summary>
    /// <param name="target">追加するScanDocumentCharge</param>
    /// <returns>追加後の件数</returns>
    public int Add(ScanDocumentCharge target)
    {
      if (this.m_ScanDocumentCharge == null)
      {
        this.m_ScanDocumentCharge = new ScanDocumentCharge[0];
      }

      // Example: with two entries, tmp gets length 3, the existing entries are cloned into slots 0
      // and 1, the new one goes into slot 2, and 2 is returned as its index.
      ScanDocumentCharge[] tmp = new ScanDocumentCharge[this.m_ScanDocumentCharge.Length + 1];
      for (int i = 0; i < this.m_ScanDocumentCharge.Length; i++)
      {
        if (this.m_ScanDocumentCharge[i] != null)
        {
          tmp[i] = this.m_ScanDocumentCharge[i].Clone();
        }
      }
      // target is cloned, so it must not be null, and later changes to the caller's object do not
      // reach the list.
      tmp[this.m_ScanDocumentCharge.Length] = target.Clone();
      this.m_ScanDocumentCharge = tmp;

      return this.m_ScanDocumentCharge.Length - 1;
    }

    /// <summary>
    /// 1件削除。
    /// </summary>
    /// <param name="target">位置</param>
    public void RemoveAt(int target)
    {
      if (this.m_ScanDocumentCharge == null)
      {
        return;
      }
      // Negative or too-large positions, and calls on a null array, return with no change and no
      // error.
      if (target < 0 || this.m_ScanDocumentCharge.Length <= target)
      {
        return;
      }

      int idx = 0;
      // Example: removing position 1 from three entries puts clones of entries 0 and 2 into slots
      // 0 and 1 of a two-slot array.
      ScanDocumentCharge[] temp = new ScanDocumentCharge[this.m_ScanDocumentCharge.Length - 1];
      for (int i = 0; i < this.m_ScanDocumentCharge.Length; i++)
      {
        if (target == i)
        {
          continue;
        }
        if (this.m_ScanDocumentCharge[i] != null && idx < temp.Length)
        {
          temp[idx] = this.m_ScanDocumentCharge[i].Clone();
        }
        idx++;
      }

      this.m_ScanDocumentCharge = temp;
    }

    /// <summary>
    /// リスト件数プロパティ
    /// </summary>
    public string ArraySize
    {
      get
      {
        if (this.m_ScanDocumentCharge == null)
        {
          return "0";
        }
        return this.m_ScanDocumentCharge.Length.ToString();
      }
      // Assignments are ignored; the count always comes from the array.
      set { }
    }

    /// <summary>
    /// <para>ScanDocumentChargeプロパティ</para>
    /// <para>[0-1]：スキャン課金情報</para>
    /// </summary>
    [XmlElement("ScanDocumentCharge")]
    public ScanDocumentCharge[] ScanDocumentCharge
    {
      get
      {
        return m_ScanDocumentCharge;
      }
      set
      {
        m_ScanDocumentCharge = value;
      }
    }
  }
}
