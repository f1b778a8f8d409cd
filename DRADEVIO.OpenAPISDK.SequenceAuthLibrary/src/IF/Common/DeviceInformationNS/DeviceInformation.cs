/*
 * Holds four string values describing a device: product name, product ID, device ID and serial
 * number. It has a Clone that copies them and an Equals overload that compares them field by
 * field.
 */
using System;
using SerializableAttribute = System.SerializableAttribute;
using XmlRootAttribute = System.Xml.Serialization.XmlRootAttribute;
using XmlElementAttribute = System.Xml.Serialization.XmlElementAttribute;
using XmlAttributeAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using IgnoreAttribute = System.Xml.Serialization.XmlIgnoreAttribute;
using XmlTextAttribute = System.Xml.Serialization.XmlTextAttribute;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS
{
  public class DeviceInformation
  {
    private string m_ProductName;
    private string m_ProductID;
    private string m_DeviceID;
    private string m_SerialNo;

    public DeviceInformation()
    {
    }

    /// <summary>
    /// A shallow copy is complete here, since the fields are immutable strings.
    /// </summary>
    public DeviceInformation Clone()
    {
      DeviceInformation ret = new DeviceInformation();
      ret.ProductName = m_ProductName;
      ret.ProductID = m_ProductID;
      ret.DeviceID = m_DeviceID;
      ret.SerialNo = m_SerialNo;
      return ret;
    }

    /// <summary>
    /// Returns false for a null argument. Fields are compared in declaration order with ordinal,
    /// case-sensitive String.Equals, and the first difference ends the check. For example, serial
    /// numbers "a1" and "A1" make the objects unequal even when every other field matches.
    /// </summary>
    public bool Equals(DeviceInformation obj)
    {
      if (obj != null)
      {
        // Exactly one null fails. Two nulls pass on to the next field, so two devices with no
        // values set compare equal.
        if ((m_ProductName == null && obj.ProductName != null) || (m_ProductName != null && obj.ProductName == null))
        {
          return (false);
        }
        else if ((m_ProductName != null && obj.ProductName != null) && !obj.ProductName.Equals(m_ProductName))
        {
          return (false);
        }
        if ((m_ProductID == null && obj.ProductID != null) || (m_ProductID != null && obj.ProductID == null))
        {
          return (false);
        }
        else if ((m_ProductID != null && obj.ProductID != null) && !obj.ProductID.Equals(m_ProductID))
        {
          return (false);
        }
        if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
        {
          return (false);
        }
        else if ((m_DeviceID != null && obj.DeviceID != null) && !obj.DeviceID.Equals(m_DeviceID))
        {
          return (false);
        }
        if ((m_SerialNo == null && obj.SerialNo != null) || (m_SerialNo != null && obj.SerialNo == null))
        {
          return (false);
        }
        else if ((m_SerialNo != null && obj.SerialNo != null) && !obj.SerialNo.Equals(m_SerialNo))
        {
          return (false);
        }
        // As an overload rather than an override of Object.Equals, this is not used by
        // Equals(object) callers or by hash-based collections.
        return (true);
      }
      else
      {
        return (false);
      }
    }

    public string ProductName
    {
      get { return m_ProductName; }
      set { m_ProductName = value; }
    }

    public string ProductID
    {
      get { return m_ProductID; }
      set { m_ProductID = value; }
    }

    public string DeviceID
    {
      get { return m_DeviceID; }
      set { m_DeviceID = value; }
    }

    public string SerialNo
    {
      get { return m_SerialNo; }
      set { m_SerialNo = value; }
    }

  }
}
