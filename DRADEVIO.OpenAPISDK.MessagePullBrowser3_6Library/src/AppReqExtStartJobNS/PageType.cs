/*
 * Carries one string Value with Clone and Equals; the text is stored and compared as given, with
 * no parsing or validation.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	///<summary>
	/// PageType
	///</summary>
    public class PageType
    {
		/// <summary>
		/// Defaults to null because the constructor leaves it unset.
		/// </summary>
		private string		m_Value;
		#region Constructor
		
		///<summary>
		/// PageType
		///</summary>
		public PageType()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public PageType Clone()
		{
			PageType newPageType = new PageType();
			newPageType.Value = this.m_Value;
			return newPageType;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(PageType obj)
		{
            if (obj != null)
            {
                // The first test settles mismatched nullness: if exactly one side is null the
                // method returns false, and if both are null no later check runs, so the result is
                // true.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null)
                    {
                        // The comparison is ordinal, so "X" and "x" count as different values.
                        if (false == obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Null input is unequal.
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
