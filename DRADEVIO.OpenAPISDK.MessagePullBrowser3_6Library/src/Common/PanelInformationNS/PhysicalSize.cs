/*
 * Holds a physical size as two strings, X and Y, kept as raw text with no units or numeric
 * parsing; Clone copies both, and Equals compares both as text.
 */
using System;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS
{
	///<summary>
	/// PhysicalSize
	///</summary>
    public class PhysicalSize
    {
		/// <summary>
		/// Both coordinates are stored as strings and start null.
		/// </summary>
		private string		m_X;
		private string		m_Y;
		#region Constructor
		
		///<summary>
		/// PhysicalSize
		///</summary>
		public PhysicalSize()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public PhysicalSize Clone()
		{
			PhysicalSize newPhysicalSize = new PhysicalSize();
			newPhysicalSize.X = this.m_X;
			newPhysicalSize.Y = this.m_Y;
			return newPhysicalSize;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(PhysicalSize obj)
		{
            if (obj != null)
            {
                // X is checked first; a null on only one side, or different text, returns false
                // before Y is examined.
                if ((this.m_X == null && obj.X != null) || (this.m_X != null && obj.X == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_X != null && obj.X != null)
                    {
                        // The comparison is textual, not numeric: "10" and "10.0" are unequal even
                        // though they denote the same number.
                        if (false == obj.X.Equals(this.m_X))
                        {
                            return false;
                        }
                    }
                }
                // Y follows the same rules as X, and two nulls count as a match.
                if ((this.m_Y == null && obj.Y != null) || (this.m_Y != null && obj.Y == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Y != null && obj.Y != null)
                    {
                        if (false == obj.Y.Equals(this.m_Y))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument is never equal.
                return false;
            }

            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// X
		/// </summary>
		public string X
		{
			get{return m_X;}
			set{m_X = value;}
		}

		/// <summary>
		/// Y
		/// </summary>
		public string Y
		{
			get{return m_Y;}
			set{m_Y = value;}
		}
		#endregion
	}
}
