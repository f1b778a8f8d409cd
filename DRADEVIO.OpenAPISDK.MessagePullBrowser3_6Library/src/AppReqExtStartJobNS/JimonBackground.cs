/*
 * Wraps a single nullable string Value with a copy method and a typed equality check; this Equals
 * overload takes a JimonBackground, so it does not change object.Equals or GetHashCode.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	///<summary>
	/// JimonBackground
	///</summary>
    public class JimonBackground
    {
		/// <summary>
		/// Null after construction; the constructor assigns nothing.
		/// </summary>
		private string		m_Value;
		#region Constructor
		
		///<summary>
		/// JimonBackground
		///</summary>
		public JimonBackground()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public JimonBackground Clone()
		{
			JimonBackground newJimonBackground = new JimonBackground();
			// Only the reference is copied, which is enough for an immutable string, so later
			// changes to either object's Value never affect the other.
			newJimonBackground.Value = this.m_Value;
			return newJimonBackground;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(JimonBackground obj)
		{
            if (obj != null)
            {
                // Null on one side only returns false; null on both sides counts as equal.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null)
                    {
                        if (false == obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Comparing with a null argument always gives false.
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
