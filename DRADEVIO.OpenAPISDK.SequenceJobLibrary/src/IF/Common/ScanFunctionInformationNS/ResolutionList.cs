/*
 * Wraps a string array of resolutions so that XmlSerializer writes each entry as a repeated
 * Resolution element. Add and RemoveAt rebuild the array with one more or one fewer slot, copying
 * the other entries in order. ArraySize reports the current length as a string, and Clone and
 * Equals work element by element. A null array and an empty array both report a size of "0", but
 * Equals treats them as different.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using libSdkType = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScanFunctionInformationNS
{
  /// <summary>
  /// Serialize時にArray属性を解析出来ない為、
  /// ResolutionList用のクラスを作成しました。
  /// </summary>
  public class ResolutionList
  {
    string[] m_Resolution;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ResolutionList()
    {
    }

    /// <summary>
    /// 複製
    /// </summary>
    /// <returns>複製されたクラスインスタンス</returns>
    public ResolutionList Clone()
    {
      ResolutionList instance = new ResolutionList();

      // A null source leaves the copy's array null rather than empty, so the copy stays equal to
      // the source.
      if (this.m_Resolution != null)
      {
        // A new array is allocated so that later Add or RemoveAt calls on either instance do not
        // affect the other. The string entries themselves are shared, which is harmless because
        // strings cannot change.
        instance.Resolution = new string[this.m_Resolution.Length];
        for (int i = 0; i < this.m_Resolution.Length; i++)
        {
          instance.Resolution[i] = this.m_Resolution[i];
        }
      }

      return instance;
    }

    /// <summary>
    /// 比較します
    /// </summary>
    /// <param name="obj">比較対象</param>
    /// <returns>結果</returns>
    public bool Equals(ResolutionList obj)
    {
      // A null argument returns false.
      if (obj != null)
      {
        if (obj != null)
        {
          // Resolution
          if ((this.m_Resolution == null && obj.Resolution != null) || (this.m_Resolution != null && obj.Resolution == null))
          {
            // A null array against an empty array gives false here.
            return false;
          }
          else if ((this.m_Resolution != null && obj.Resolution != null))
          {
            // Arrays of different length are unequal without looking at the contents.
            if (this.m_Resolution.Length != obj.Resolution.Length)
            {
              return false;
            }
            // The comparison depends on order: {"300","600"} against {"600","300"} fails at index
            // 0. A null entry matches only a null entry in the same slot.
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
              if ((this.m_Resolution[i] == null && obj.Resolution[i] != null) || (this.m_Resolution[i] != null && obj.Resolution[i] == null))
              {
                return false;
              }
              else if ((this.m_Resolution[i] != null && obj.Resolution[i] != null) && (!obj.Resolution[i].Equals(this.m_Resolution[i])))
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
    /// target で指定した値をリストの末尾に加えます。
    /// </summary>
    /// <param name="target">Add対象</param>
    /// <returns>結果</returns>
    public int Add(string target)
    {
      // The first Add on a null list starts from an empty array, so the list is never null after
      // Add.
      if (this.m_Resolution == null)
      {
        this.m_Resolution = new string[0];
      }

      // Each Add copies the whole array into one that is one slot longer, so the cost grows with
      // the length. Null entries stay null because new slots default to null.
      string[] temp = new string[this.m_Resolution.Length + 1];
      for (int i = 0; i < this.m_Resolution.Length; i++)
      {
        if (this.m_Resolution[i] != null)
        {
          temp[i] = this.m_Resolution[i];
        }
      }

      temp[this.m_Resolution.Length] = target;
      this.m_Resolution = temp;
      // The result is the index of the new entry. Adding "1200" to {"300","600"} gives
      // {"300","600","1200"} and returns 2.
      return (this.m_Resolution.Length - 1);
    }

    /// <summary>
    /// target で指定したインデックス位置の値を削除します。
    /// </summary>
    /// <param name="target">取消対象のインデックス</param>
    public void RemoveAt(int target)
    {
      if (this.m_Resolution == null)
      {
        // Removing from a null list does nothing.
        return;
      }

      if ((target < 0) || (target >= this.m_Resolution.Length))
      {
        // An index that is out of range is ignored without any error or signal to the caller.
        return;
      }

      // j is the write position in the shorter array. It lags i by one once the removed slot has
      // been passed.
      int j = 0;
      string[] temp = new string[this.m_Resolution.Length - 1];
      for (int i = 0; i < this.m_Resolution.Length; i++)
      {
        if (target != i)
        {
          if ((this.m_Resolution[i] != null) && (j < temp.Length))
          {
            temp[j] = this.m_Resolution[i];
          }
          // RemoveAt(1) on {"a","b","c"} copies index 0 to 0 and index 2 to 1, which gives
          // {"a","c"}.
          j++;
        }
      }

      this.m_Resolution = temp;
    }

    /// <summary>
    /// 配列の大きさを取得、または設定します
    /// </summary>
    public string ArraySize
    {
      // The count is derived from the array each time and is not stored.
      get
      {
        if (this.m_Resolution == null)
        {
          return "0";
        }
        else
        {
          return this.m_Resolution.Length.ToString();
        }
      }
      // XmlSerializer writes only public read/write properties, so the empty setter lets ArraySize
      // appear in the output. A value read back in is discarded.
      set { }
    }

    /// <summary>
    /// 内容を取得、または設定します
    /// </summary>
    [System.Xml.Serialization.XmlElement("Resolution")]
    public string[] Resolution
    {
      get { return this.m_Resolution; }
      // The array is stored as given, not copied, so changes the caller later makes to that array
      // show up here until the next Add or RemoveAt replaces it.
      set { this.m_Resolution = value; }
    }
  }
}
