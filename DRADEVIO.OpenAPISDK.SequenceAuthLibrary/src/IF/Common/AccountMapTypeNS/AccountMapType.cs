/*
 * Holds four string map-type values, one each for copy, print, scan and fax. It has a Clone that
 * copies them and an Equals overload that compares them one by one.
 */
using System;
using SerializableAttribute = System.SerializableAttribute;
using XmlRootAttribute = System.Xml.Serialization.XmlRootAttribute;
using XmlElementAttribute = System.Xml.Serialization.XmlElementAttribute;
using XmlAttributeAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using IgnoreAttribute = System.Xml.Serialization.XmlIgnoreAttribute;
using XmlTextAttribute = System.Xml.Serialization.XmlTextAttribute;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapTypeNS
{
  public class AccountMapType
  {
    private string m_CopyMapType;
    private string m_PrintMapType;
    private string m_ScanMapType;
    private string m_FaxMapType;

    public AccountMapType()
    {
    }

    /// <summary>
    /// Copies the four references; strings are immutable, so the copy is independent of this
    /// object.
    /// </summary>
    public AccountMapType Clone()
    {
      AccountMapType ret = new AccountMapType();
      ret.CopyMapType = m_CopyMapType;
      ret.PrintMapType = m_PrintMapType;
      ret.ScanMapType = m_ScanMapType;
      ret.FaxMapType = m_FaxMapType;
      return ret;
    }

    /// <summary>
    /// A null argument returns false. Otherwise, fields are compared in declaration order with
    /// ordinal String.Equals, and the first mismatch returns false. Both null counts as a match and
    /// one null does not, so a null PrintMapType never equals an empty one.
    /// </summary>
    public bool Equals(AccountMapType obj)
    {
      if (obj != null)
      {
        // Exactly one null fails here. The else-if then handles two non-null values, and two nulls
        // fall through to the next field.
        if ((m_CopyMapType == null && obj.CopyMapType != null) || (m_CopyMapType != null && obj.CopyMapType == null))
        {
          return (false);
        }
        else if ((m_CopyMapType != null && obj.CopyMapType != null) && !obj.CopyMapType.Equals(m_CopyMapType))
        {
          return (false);
        }
        if ((m_PrintMapType == null && obj.PrintMapType != null) || (m_PrintMapType != null && obj.PrintMapType == null))
        {
          return (false);
        }
        else if ((m_PrintMapType != null && obj.PrintMapType != null) && !obj.PrintMapType.Equals(m_PrintMapType))
        {
          return (false);
        }
        if ((m_ScanMapType == null && obj.ScanMapType != null) || (m_ScanMapType != null && obj.ScanMapType == null))
        {
          return (false);
        }
        else if ((m_ScanMapType != null && obj.ScanMapType != null) && !obj.ScanMapType.Equals(m_ScanMapType))
        {
          return (false);
        }
        if ((m_FaxMapType == null && obj.FaxMapType != null) || (m_FaxMapType != null && obj.FaxMapType == null))
        {
          return (false);
        }
        else if ((m_FaxMapType != null && obj.FaxMapType != null) && !obj.FaxMapType.Equals(m_FaxMapType))
        {
          return (false);
        }
        // As an overload, not an override of Object.Equals, this is not used by Equals(object)
        // callers or by hash-based collections.
        return (true);
      }
      else
      {
        return (false);
      }
    }

    public string CopyMapType
    {
      get { return m_CopyMapType; }
      set { m_CopyMapType = value; }
    }

    public string PrintMapType
    {
      get { return m_PrintMapType; }
      set { m_PrintMapType = value; }
    }

    public string ScanMapType
    {
      get { return m_ScanMapType; }
      set { m_ScanMapType = value; }
    }

    public string FaxMapType
    {
      get { return m_FaxMapType; }
      set { m_FaxMapType = value; }
    }

  }
}
