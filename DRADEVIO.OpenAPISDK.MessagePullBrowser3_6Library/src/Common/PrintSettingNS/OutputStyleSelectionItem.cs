/*
 * Wraps one OutputStyleModeList. Clone copies it through OutputStyleModeList.Clone when it is set,
 * and Equals hands the comparison to OutputStyleModeList.Equals after checking that both sides
 * have a list or both lack one.
 */
using System;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	///<summary>
	/// OutputStyleSelectionItem
	///</summary>
    public class OutputStyleSelectionItem
    {
		private OutputStyleModeList		m_OutputStyleModeList;
		#region Constructor
		
		///<summary>
		/// OutputStyleSelectionItem
		///</summary>
		public OutputStyleSelectionItem()
		{
			// Explicitly set to null, so a new item has no mode list.
			m_OutputStyleModeList = null;
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public OutputStyleSelectionItem Clone()
		{
			OutputStyleSelectionItem newOutputStyleSelectionItem = new OutputStyleSelectionItem();
			// Without a list to copy, the clone keeps the null from its constructor.
			if (null != this.m_OutputStyleModeList)
			{
				newOutputStyleSelectionItem.OutputStyleModeList = this.m_OutputStyleModeList.Clone();
			}
			return newOutputStyleSelectionItem;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(OutputStyleSelectionItem obj)
		{
            if (obj != null)
            {
                // A list on only one side returns false; no list on either side returns true.
                if ((this.m_OutputStyleModeList == null && obj.OutputStyleModeList != null) || (this.m_OutputStyleModeList != null && obj.OutputStyleModeList == null) )
                {
                    return false;
                }
                else
                {
                    if (this.m_OutputStyleModeList != null && obj.OutputStyleModeList != null)
                    {
                        // How deeply two lists are compared is decided by
                        // OutputStyleModeList.Equals.
                        if (false == obj.OutputStyleModeList.Equals(this.m_OutputStyleModeList))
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
		/// OutputStyleModeList
		/// </summary>
		public OutputStyleModeList OutputStyleModeList
		{
			get{return m_OutputStyleModeList;}
			set{m_OutputStyleModeList = value;}
		}
		#endregion
	}
}
