/*
 * Holds one string, Node. Clone copies it into a new instance, and Equals compares it with another
 * instance's Node using ordinal text matching, where two nulls count as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS
{
	///<summary>
	/// アプリケーション登録情報
	///</summary>
    public class ApplicationRegistration
    {
		/// <summary>
		/// Null until the Node setter is called; the content is kept as an opaque string.
		/// </summary>
		private string		m_Node;
		#region Constructor
		
		///<summary>
		/// ApplicationRegistration
		///</summary>
		public ApplicationRegistration()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration newApplicationRegistration = new ApplicationRegistration();
			// Only the string reference is copied; because strings are immutable, later changes to
			// this object cannot affect the clone.
			newApplicationRegistration.Node = this.m_Node;
			return newApplicationRegistration;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(ApplicationRegistration obj)
		{
            if (obj != null)
            {
                // One null Node against a non-null one makes the objects unequal.
                if ((this.m_Node == null && obj.Node != null) || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Node != null && obj.Node != null)
                    {
                        if (false == obj.Node.Equals(this.m_Node))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument is unequal.
                return false;
            }

            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Node
		/// </summary>
		public string Node
		{
			get{return m_Node;}
			set{m_Node = value;}
		}
		#endregion
	}
}
