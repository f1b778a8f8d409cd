/*
 * Two data classes for account-map data: PrintMap holds four optional account sections, and
 * FaxDocumentAccount holds five string values. Each has a Clone that copies field by field and an
 * Equals that compares field by field. In Equals, two nulls count as equal and null against
 * non-null counts as unequal. These Equals methods are overloads taking the class type, not
 * overrides of Object.Equals. Code that calls Equals(object), such as hash-based collections,
 * therefore still compares references.
 */
using System;
using SerializableAttribute = System.SerializableAttribute;
using XmlRootAttribute = System.Xml.Serialization.XmlRootAttribute;
using XmlElementAttribute = System.Xml.Serialization.XmlElementAttribute;
using XmlAttributeAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using IgnoreAttribute = System.Xml.Serialization.XmlIgnoreAttribute;
using XmlTextAttribute = System.Xml.Serialization.XmlTextAttribute;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
  public class PrintMap
  {
    private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccountList m_DocumentAccountList;
    private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList m_GeneralDocumentAccountList;
    private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccountList m_SpecialAddressAccountList;
    private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS.FinishUpAccount m_FinishUpAccount;

    /// <summary>
    /// All four sections start as null, meaning absent, and are set only through the properties.
    /// </summary>
    public PrintMap()
    {
      m_DocumentAccountList = null;
      m_GeneralDocumentAccountList = null;
      m_SpecialAddressAccountList = null;
      m_FinishUpAccount = null;
    }

    /// <summary>
    /// Each non-null section is copied through its own Clone, and null sections stay null in the
    /// copy. The copy therefore does not share the section objects themselves.
    /// </summary>
    public PrintMap Clone()
    {
      PrintMap ret = new PrintMap();
      if (m_DocumentAccountList != null)
      {
        ret.DocumentAccountList = m_DocumentAccountList.Clone();
      }
      if (m_GeneralDocumentAccountList != null)
      {
        ret.GeneralDocumentAccountList = m_GeneralDocumentAccountList.Clone();
      }
      if (m_SpecialAddressAccountList != null)
      {
        ret.SpecialAddressAccountList = m_SpecialAddressAccountList.Clone();
      }
      if (m_FinishUpAccount != null)
      {
        ret.FinishUpAccount = m_FinishUpAccount.Clone();
      }
      return ret;
    }

    /// <summary>
    /// Returns false for a null argument. Sections are checked in declaration order, and the first
    /// mismatch returns false. A non-null pair is compared by calling Equals on the argument's
    /// section with this map's section. Example: two maps that have only equal DocumentAccountList
    /// sections give true. One map with a null FinishUpAccount and one with a new FinishUpAccount
    /// give false.
    /// </summary>
    public bool Equals(PrintMap obj)
    {
      if (obj != null)
      {
        if ((m_DocumentAccountList == null && obj.DocumentAccountList != null) || (m_DocumentAccountList != null && obj.DocumentAccountList == null))
        {
          return (false);
        }
        else if ((m_DocumentAccountList != null && obj.DocumentAccountList != null) && !obj.DocumentAccountList.Equals(m_DocumentAccountList))
        {
          return (false);
        }
        if ((m_GeneralDocumentAccountList == null && obj.GeneralDocumentAccountList != null) || (m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList == null))
        {
          return (false);
        }
        else if ((m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList != null) && !obj.GeneralDocumentAccountList.Equals(m_GeneralDocumentAccountList))
        {
          return (false);
        }
        if ((m_SpecialAddressAccountList == null && obj.SpecialAddressAccountList != null) || (m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList == null))
        {
          return (false);
        }
        else if ((m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList != null) && !obj.SpecialAddressAccountList.Equals(m_SpecialAddressAccountList))
        {
          return (false);
        }
        if ((m_FinishUpAccount == null && obj.FinishUpAccount != null) || (m_FinishUpAccount != null && obj.FinishUpAccount == null))
        {
          return (false);
        }
        else if ((m_FinishUpAccount != null && obj.FinishUpAccount != null) && !obj.FinishUpAccount.Equals(m_FinishUpAccount))
        {
          return (false);
        }
        // Reached only when all four sections passed both the null check and the value check.
        return (true);
      }
      else
      {
        return (false);
      }
    }

    /// <summary>
    /// A section set to null matches only a map whose same section is also null.
    /// </summary>
    public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList
    {
      get { return m_DocumentAccountList; }
      set { m_DocumentAccountList = value; }
    }

    public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList
    {
      get { return m_GeneralDocumentAccountList; }
      set { m_GeneralDocumentAccountList = value; }
    }

    public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccountList SpecialAddressAccountList
    {
      get { return m_SpecialAddressAccountList; }
      set { m_SpecialAddressAccountList = value; }
    }

    public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount
    {
      get { return m_FinishUpAccount; }
      set { m_FinishUpAccount = value; }
    }
  }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
  public class FaxDocumentAccount
  {
    private string m_ID;
    private string m_Standard;
    private string m_Fine;
    private string m_SuperFine;
    private string m_UltraFine;

    public FaxDocumentAccount()
    {
    }

    /// <summary>
    /// Strings are immutable, so sharing their references keeps the copy independent of later
    /// changes to this object.
    /// </summary>
    public FaxDocumentAccount Clone()
    {
      FaxDocumentAccount ret = new FaxDocumentAccount();
      ret.ID = m_ID;
      ret.Standard = m_Standard;
      ret.Fine = m_Fine;
      ret.SuperFine = m_SuperFine;
      ret.UltraFine = m_UltraFine;
      return ret;
    }

    /// <summary>
    /// Each string pair is compared with String.Equals(string), which is ordinal and
    /// case-sensitive, so "Fine" and "fine" differ. A null argument returns false.
    /// </summary>
    public bool Equals(FaxDocumentAccount obj)
    {
      if (obj != null)
      {
        // The same pattern repeats for every field. Exactly one null returns false, two non-null
        // values must match, and two nulls pass on to the next field.
        if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
        {
          return (false);
        }
        else if ((m_ID != null && obj.ID != null) && !obj.ID.Equals(m_ID))
        {
          return (false);
        }
        if ((m_Standard == null && obj.Standard != null) || (m_Standard != null && obj.Standard == null))
        {
          return (false);
        }
        else if ((m_Standard != null && obj.Standard != null) && !obj.Standard.Equals(m_Standard))
        {
          return (false);
        }
        if ((m_Fine == null && obj.Fine != null) || (m_Fine != null && obj.Fine == null))
        {
          return (false);
        }
        else if ((m_Fine != null && obj.Fine != null) && !obj.Fine.Equals(m_Fine))
        {
          return (false);
        }
        if ((m_SuperFine == null && obj.SuperFine != null) || (m_SuperFine != null && obj.SuperFine == null))
        {
          return (false);
        }
        else if ((m_SuperFine != null && obj.SuperFine != null) && !obj.SuperFine.Equals(m_SuperFine))
        {
          return (false);
        }
        if ((m_UltraFine == null && obj.UltraFine != null) || (m_UltraFine != null && obj.UltraFine == null))
        {
          return (false);
        }
        else if ((m_UltraFine != null && obj.UltraFine != null) && !obj.UltraFine.Equals(m_UltraFine))
        {
          return (false);
        }
        // Two objects with all five values null are equal.
        return (true);
      }
      else
      {
        return (false);
      }
    }

    /// <summary>
    /// ID is compared like the other four values and has no special weight in Equals.
    /// </summary>
    public string ID
    {
      get { return m_ID; }
      set { m_ID = value; }
    }

    public string Standard
    {
      get { return m_Standard; }
      set { m_Standard = value; }
    }

    public string Fine
    {
      get { return m_Fine; }
      set { m_Fine = value; }
    }

    public string SuperFine
    {
      get { return m_SuperFine; }
      set { m_SuperFine = value; }
    }

    public string UltraFine
    {
      get { return m_UltraFine; }
      set { m_UltraFine = value; }
    }

  }
}
