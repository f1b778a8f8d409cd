/*
 * Wraps a growable string array that XML serialization writes as repeated AnyParameter elements.
 * Add and RemoveAt rebuild the array on each call, and ArraySize reports its length as text. Clone
 * and Equals copy and compare the array element by element.
 */
using System;
using SerializableAttribute = System.SerializableAttribute;
using XmlRootAttribute = System.Xml.Serialization.XmlRootAttribute;
using XmlElementAttribute = System.Xml.Serialization.XmlElementAttribute;
using XmlAttributeAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using IgnoreAttribute = System.Xml.Serialization.XmlIgnoreAttribute;
using XmlTextAttribute = System.Xml.Serialization.XmlTextAttribute;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS
{
  public class AnyParameterList
  {
    private string[] m_AnyParameter;

    public AnyParameterList()
    {
    }

    /// <summary>
    /// Copies into a new array, so adding to or removing from the copy does not affect this list.
    /// The string elements themselves are shared.
    /// </summary>
    public AnyParameterList Clone()
    {
      AnyParameterList ret = new AnyParameterList();
      if (m_AnyParameter != null)
      {
        ret.AnyParameter = new string[m_AnyParameter.Length];
        for (int i = 0; i < m_AnyParameter.Length; i++)
        {
          ret.AnyParameter[i] = m_AnyParameter[i];
        }
      }
      return ret;
    }

    /// <summary>
    /// Two null arrays are equal, but a null array and an empty one are not. Otherwise, lengths
    /// must match, and elements are compared in order with null-aware ordinal equality.
    /// </summary>
    public bool Equals(AnyParameterList obj)
    {
      if (obj != null)
      {
        if (obj != null)
        {
          if ((m_AnyParameter == null && obj.AnyParameter != null) || (m_AnyParameter != null && obj.AnyParameter == null))
          {
            return (false);
          }
          else if ((m_AnyParameter != null && obj.AnyParameter != null))
          {
            if (m_AnyParameter.Length != obj.AnyParameter.Length)
            {
              return (false);
            }
            else
            {
              for (int i = 0; i < m_AnyParameter.Length; i++)
              {
                if ((m_AnyParameter[i] == null && obj.AnyParameter[i] != null) || (m_AnyParameter[i] != null && obj.AnyParameter[i] == null))
                {
                  return (false);
                }
                else if ((m_AnyParameter[i] != null && obj.AnyParameter[i] != null) && !obj.AnyParameter[i].Equals(m_AnyParameter[i]))
                {
                  return (false);
                }
              }
            }
          }
        }
        else
        {
          return (false);
        }
        return (true);
      }
      else
      {
        return (false);
      }
    }

    /// <summary>
    /// Each call allocates a new array one element longer and copies the old one into it. It
    /// returns the index of the new item: starting empty, Add("a") returns 0 and Add("b") returns
    /// 1. A null target is stored as a null element.
    /// </summary>
    public int Add(string target)
    {
      if (m_AnyParameter == null)
      {
        m_AnyParameter = new string[0];
      }
      string[] array = new string[m_AnyParameter.Length + 1];
      for (int i = 0; i < m_AnyParameter.Length; i++)
      {
        if (m_AnyParameter[i] != null)
        {
          array[i] = m_AnyParameter[i];
        }
      }
      array[m_AnyParameter.Length] = target;
      m_AnyParameter = array;
      return (m_AnyParameter.Length - 1);
    }

    /// <summary>
    /// A null array, or an index outside 0 to Length-1, leaves the list unchanged. Example: ["a",
    /// "b", "c"] with RemoveAt(1) becomes ["a", "c"]. Here j tracks the next slot in the shorter
    /// array.
    /// </summary>
    public void RemoveAt(int target)
    {
      if (m_AnyParameter == null)
      {
        return;
      }
      if ((target >= 0) && (target < m_AnyParameter.Length))
      {
        int j = 0;
        string[] array = new string[m_AnyParameter.Length - 1];
        for (int i = 0; i < m_AnyParameter.Length; i++)
        {
          if (target != i)
          {
            if (m_AnyParameter[i] != null)
            {
              if (j < array.Length)
              {
                array[j] = m_AnyParameter[i];
              }
            }
            j++;
          }
        }
        m_AnyParameter = array;
      }
    }

    /// <summary>
    /// Returns "0" for a null array. The setter discards any assigned value, so the count always
    /// comes from the array.
    /// </summary>
    public string ArraySize
    {
      get
      {
        if (m_AnyParameter == null)
        {
          return ("0");
        }
        else
        {
          return (m_AnyParameter.Length.ToString());
        }
      }
      set
      {
      }
    }

    [XmlElementAttribute("AnyParameter")]
    public string[] AnyParameter
    {
      get { return m_AnyParameter; }
      set { m_AnyParameter = value; }
    }

  }
}
