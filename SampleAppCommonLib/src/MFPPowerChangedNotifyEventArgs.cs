/*
 * Event data pairing a power-status flag with an IP address, both plain read-write properties with
 * no checks.
 */
using System; 

namespace SampleAppCommonLib
{
  public class MFPPowerChangedNotifyEventArgs : System.EventArgs
  {
    /// <summary>
    /// Data of the Power Changed Notify received.
    /// </summary>
    private bool m_PowerStatus;
    /// <summary>
    /// Reads false until a value is assigned.
    /// </summary>
    public bool PowerStatus
    {
      get
      {
        return m_PowerStatus;
      }
      set
      {
        m_PowerStatus = value;
      }
    }

    /// <summary>
    /// Stays null until assigned; the setter stores any string as given.
    /// </summary>
    private String m_IPAddress;
    public String IPAddress
    {
      get
      {
        return m_IPAddress;
      }
      set
      {
        m_IPAddress = value;
      }
    }

  }
}
