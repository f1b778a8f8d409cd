/*
 * Stores one string Value and offers Clone and a value-based Equals that treats two null values as
 * equal and compares non-null ones with ordinal, case-sensitive string equality.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	///<summary>
	/// JimonOn
	///</summary>
    public class JimonOn
    {
		/// <summary>
		/// Starts as null; the setter stores whatever string it is given without checks.
		/// </summary>
		private string		m_Value;
		#region Constructor
		
		///<summary>
		/// JimonOn
		///</summary>
		public JimonOn()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public JimonOn Clone()
		{
			// The new instance receives the same Value, so source.Clone().Equals(source) is true
			// in every state, null included.
			JimonOn newJimonOn = new JimonOn();
			newJimonOn.Value = this.m_Value;
			return newJimonOn;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(JimonOn obj)
		{
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null)
                    {
                        // obj.Value is the receiver here, which cannot throw because both sides
                        // were just checked for null.
                        if (false == obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument never equals an instance, even one whose Value is null.
                return false;
            }

            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Value
		/// </summary>
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}
		#endregion
	}
}
