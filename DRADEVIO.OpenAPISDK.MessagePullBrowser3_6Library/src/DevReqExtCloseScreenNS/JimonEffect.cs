/*
 * Stores a single string Value that Clone duplicates into a new instance and Equals compares with
 * null-aware, case-sensitive text matching; the class has no other state.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	///<summary>
	/// JimonEffect
	///</summary>
    public class JimonEffect
    {
		/// <summary>
		/// Unset, and so null, until Value is assigned.
		/// </summary>
		private string		m_Value;
		#region Constructor
		
		///<summary>
		/// JimonEffect
		///</summary>
		public JimonEffect()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public JimonEffect Clone()
		{
			JimonEffect newJimonEffect = new JimonEffect();
			newJimonEffect.Value = this.m_Value;
			return newJimonEffect;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(JimonEffect obj)
		{
            if (obj != null)
            {
                // Mismatched nullness, one null and one not, returns false; two nulls count as the
                // same value.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null)
                    {
                        // Uses String.Equals, an ordinal comparison, so strings that differ only
                        // in case are unequal.
                        if (false == obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Null input can never be equal.
                return false;
            }

            // Reached when the values match or both are null.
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
