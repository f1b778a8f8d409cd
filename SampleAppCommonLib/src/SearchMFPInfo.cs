using System;

/// <summary>
/// Class to hold details about MFP who responded for SearchMFP
/// </summary>
namespace SampleAppCommonLib
{
  public class SearchMFPInfo
  {

    /// <summary>
    /// The ip address of the SearchMFP responder.
    /// </summary>
    private String m_IPAddress = null;
    /// <summary>
    /// Null until assigned; no format check on set.
    /// </summary>
    public String IPAddress
    {
      get { return m_IPAddress; }
      set { m_IPAddress = value; }
    }

    /// <summary>
    /// The Friendly name of the SearchMFP responder.
    /// </summary>
    private String m_ProductName = null;
    public String ProductName
    {
      get { return m_ProductName; }
      set { m_ProductName = value; }
    }


    private bool m_IsVersionSupported = false;
    /// <summary>
    /// Stays false until set, so a responder counts as unsupported unless the caller marks it
    /// supported.
    /// </summary>
    public bool IsVersionSupported
    {
      get { return m_IsVersionSupported; }
      set { m_IsVersionSupported = value; }
    }
  }
}
