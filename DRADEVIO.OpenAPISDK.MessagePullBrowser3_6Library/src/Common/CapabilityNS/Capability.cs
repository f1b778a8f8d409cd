/*
 * Holds a single Color string with Clone and Equals; Clone gives an independent object carrying
 * the same text, and Equals compares that text.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.CapabilityNS
{
	///<summary>
	/// Capability
	///</summary>
    public class Capability
    {
		/// <summary>
		/// Null until Color is set; no allowed set of values is enforced here.
		/// </summary>
		private string		m_Color;
		#region Constructor
		
		///<summary>
		/// Capability
		///</summary>
		public Capability()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public Capability Clone()
		{
			Capability newCapability = new Capability();
			newCapability.Color = this.m_Color;
			return newCapability;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(Capability obj)
		{
            if (obj != null)
            {
                // Returns false when only one of the two Color values is null; two nulls are
                // treated as equal.
                if ((this.m_Color == null && obj.Color != null) || (this.m_Color != null && obj.Color == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Color != null && obj.Color != null)
                    {
                        // Compared with String.Equals, so the match is ordinal and case-sensitive.
                        if (false == obj.Color.Equals(this.m_Color))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument is never equal to an instance.
                return false;
            }

            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Color
		/// </summary>
		public string Color
		{
			get{return m_Color;}
			set{m_Color = value;}
		}
		#endregion
	}
}
