/*
 * Groups an InterpreterInfoList and a PrintProtocol, both null after construction, and gives the
 * pair a deep Clone and a structural Equals. Each method hands every non-null child to that
 * child's own Clone or Equals, so the depth of the copy and the meaning of equality come from
 * those types.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    #region ClassDefinition
	public class PrintFunctionInformation
	{
		#region Constructor
		public PrintFunctionInformation()
		{
			m_InterpreterInfoList = null;
			m_PrintProtocol = null;
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public PrintFunctionInformation Clone()
		{
			PrintFunctionInformation o = new PrintFunctionInformation();

			// A null child stays null in the copy rather than being created, so a clone of a new
			// instance still has both children null.
			if(null != m_InterpreterInfoList)
			{
				o.InterpreterInfoList = m_InterpreterInfoList.Clone();
			}
			if(null != m_PrintProtocol)
			{
				o.PrintProtocol = m_PrintProtocol.Clone();
			}

			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(PrintFunctionInformation obj)
		{
			if(null != obj)
			{
				// A null on one side and an object on the other is a mismatch, while two nulls
				// match. InterpreterInfoList is compared before PrintProtocol.
				if(null == m_InterpreterInfoList && null != obj.InterpreterInfoList || null != m_InterpreterInfoList && null == obj.InterpreterInfoList)
				{
					return false;
				}
				if(null != m_InterpreterInfoList && null != obj.InterpreterInfoList && !(obj.InterpreterInfoList.Equals(m_InterpreterInfoList)))
				{
					return false;
				}
				if(null == m_PrintProtocol && null != obj.PrintProtocol || null != m_PrintProtocol && null == obj.PrintProtocol)
				{
					return false;
				}
				if(null != m_PrintProtocol && null != obj.PrintProtocol && !(obj.PrintProtocol.Equals(m_PrintProtocol)))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}
 
		#endregion

		#region Properties
        /// <summary>
        /// The setter stores the caller's object without copying, so outside changes to it show
        /// through here; use Clone to get a separate copy.
        /// </summary>
        private InterpreterInfoList m_InterpreterInfoList;
        public InterpreterInfoList InterpreterInfoList
        {
            get { return m_InterpreterInfoList; }
            set { m_InterpreterInfoList = value; }
        }
        private PrintProtocol m_PrintProtocol;
        public PrintProtocol PrintProtocol
        {
            get { return m_PrintProtocol; }
            set { m_PrintProtocol = value; }
        }
		#endregion

	}
	#endregion

}
