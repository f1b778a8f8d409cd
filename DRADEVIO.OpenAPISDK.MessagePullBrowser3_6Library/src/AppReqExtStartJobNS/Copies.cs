/*
 * Holds one string value, which Clone copies into a new instance and Equals compares field by
 * field. Clone shares the same string reference, which is harmless because .NET strings are
 * immutable.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	///<summary>
	/// Copies
	///</summary>
    public class Copies
    {
		/// <summary>
		/// Stays null until the Value setter assigns it; any text, including an empty string, is
		/// accepted.
		/// </summary>
		private string		m_Value;
		#region Constructor
		
		///<summary>
		/// Copies
		///</summary>
		public Copies()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public Copies Clone()
		{
			Copies newCopies = new Copies();
			newCopies.Value = this.m_Value;
			return newCopies;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(Copies obj)
		{
            if (obj != null)
            {
                // Exactly one null side means the objects differ; when both sides are null the
                // checks fall through and the method returns true.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null)
                    {
                        // String.Equals(string) compares ordinally and is case-sensitive, so "Abc"
                        // and "abc" are unequal.
                        if (false == obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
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
