/*
 * Holds three string values, an ID, a type and a name. It has a Clone that copies them and an
 * Equals overload that compares them.
 */
using System;
using SerializableAttribute = System.SerializableAttribute;
using XmlRootAttribute = System.Xml.Serialization.XmlRootAttribute;
using XmlElementAttribute = System.Xml.Serialization.XmlElementAttribute;
using XmlAttributeAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using IgnoreAttribute = System.Xml.Serialization.XmlIgnoreAttribute;
using XmlTextAttribute = System.Xml.Serialization.XmlTextAttribute;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomSettingNS
{
  public class CustomSetting
  {
    private string m_ID;
    private string m_Type;
    private string m_Name;

    public CustomSetting()
    {
    }

    /// <summary>
    /// Strings are immutable, so copying the references is enough for an independent copy.
    /// </summary>
    public CustomSetting Clone()
    {
      CustomSetting ret = new CustomSetting();
      ret.ID = m_ID;
      ret.Type = m_Type;
      ret.Name = m_Name;
      return ret;
    }

    /// <summary>
    /// Returns false for a null argument. Otherwise, it compares ID, Type and Name in order with
    /// ordinal String.Equals and stops at the first mismatch. Two nulls in the same field match and
    /// one null does not, so two new instances with nothing set are equal.
    /// </summary>
    public bool Equals(CustomSetting obj)
    {
      if (obj != null)
      {
        if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
        {
          return (false);
        }
        else if ((m_ID != null && obj.ID != null) && !obj.ID.Equals(m_ID))
        {
          return (false);
        }
        if ((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null))
        {
          return (false);
        }
        else if ((m_Type != null && obj.Type != null) && !obj.Type.Equals(m_Type))
        {
          return (false);
        }
        if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
        {
          return (false);
        }
        else if ((m_Name != null && obj.Name != null) && !obj.Name.Equals(m_Name))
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
    /// The properties accept null, which Equals treats as a distinct value rather than an error.
    /// </summary>
    public string ID
    {
      get { return m_ID; }
      set { m_ID = value; }
    }

    public string Type
    {
      get { return m_Type; }
      set { m_Type = value; }
    }

    public string Name
    {
      get { return m_Name; }
      set { m_Name = value; }
    }

  }
}
