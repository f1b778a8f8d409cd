/*
 * Holds one string Value with Clone, which gives a new object with the same text, and Equals,
 * which compares that text with null-aware, ordinal matching.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	///<summary>
	/// JimonColor
	///</summary>
    public class JimonColor
    {
		/// <summary>
		/// Null by default; the empty constructor does not set it.
		/// </summary>
		private string		m_Value;
		#region Constructor
		
		///<summary>
		/// JimonColor
		///</summary>
		public JimonColor()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public JimonColor Clone()
		{
			JimonColor newJimonColor = new JimonColor();
			// Sharing the string reference is enough, since strings are immutable.
			newJimonColor.Value = this.m_Value;
			return newJimonColor;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(JimonColor obj)
		{
            if (obj != null)
            {
                // If only one side is null the result is false; if both are null the remaining
                // check is skipped and the result is true.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null)
                    {
                        // Text equality is ordinal and case-sensitive.
                        if (false == obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument returns false.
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
