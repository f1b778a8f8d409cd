/*
 * Combines a Reason string with a nested EventInfo object. Clone copies the string and copies
 * EventInfo through its own Clone when present, and Equals compares Reason as text before
 * comparing EventInfo with its Equals.
 */
using System;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
	///<summary>
	/// CloseInfo
	///</summary>
    public class CloseInfo
    {
		private string		m_Reason;
		private EventInfo		m_EventInfo;
		#region Constructor
		
		///<summary>
		/// CloseInfo
		///</summary>
		public CloseInfo()
		{
			// EventInfo starts explicitly null; Reason is also null by default.
			m_EventInfo = null;
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public CloseInfo Clone()
		{
			CloseInfo newCloseInfo = new CloseInfo();
			newCloseInfo.Reason = this.m_Reason;
			// A missing EventInfo stays null in the clone rather than being created.
			if (null != this.m_EventInfo)
			{
				newCloseInfo.EventInfo = this.m_EventInfo.Clone();
			}
			return newCloseInfo;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(CloseInfo obj)
		{
            if (obj != null)
            {
                // Reason is checked first: a null on only one side, or different text, returns
                // false, and EventInfo is then not compared.
                if ((this.m_Reason == null && obj.Reason != null) || (this.m_Reason != null && obj.Reason == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Reason != null && obj.Reason != null)
                    {
                        if (false == obj.Reason.Equals(this.m_Reason))
                        {
                            return false;
                        }
                    }
                }
                // EventInfo on one side only makes the objects unequal; both absent counts as
                // equal.
                if ((this.m_EventInfo == null && obj.EventInfo != null) || (this.m_EventInfo != null && obj.EventInfo == null) )
                {
                    return false;
                }
                else
                {
                    if (this.m_EventInfo != null && obj.EventInfo != null)
                    {
                        // Equality of the nested object is whatever EventInfo.Equals decides.
                        if (false == obj.EventInfo.Equals(this.m_EventInfo))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Null input never matches.
                return false;
            }

            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Reason
		/// </summary>
		public string Reason
		{
			get{return m_Reason;}
			set{m_Reason = value;}
		}

		/// <summary>
		/// EventInfo
		/// </summary>
		public EventInfo EventInfo
		{
			get{return m_EventInfo;}
			set{m_EventInfo = value;}
		}
		#endregion
	}
}
