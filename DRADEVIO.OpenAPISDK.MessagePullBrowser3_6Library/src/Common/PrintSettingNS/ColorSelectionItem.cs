/*
 * Wraps one ColorModeList object; Clone copies it through ColorModeList.Clone and Equals delegates
 * to ColorModeList.Equals, so the depth of copying and comparison is whatever that type provides.
 */
using System;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	///<summary>
	/// ColorSelectionItem
	///</summary>
    public class ColorSelectionItem
    {
		private ColorModeList		m_ColorModeList;
		#region Constructor
		
		///<summary>
		/// ColorSelectionItem
		///</summary>
		public ColorSelectionItem()
		{
			// Explicitly null: an item built with the default constructor has no mode list until
			// one is assigned.
			m_ColorModeList = null;
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public ColorSelectionItem Clone()
		{
			ColorSelectionItem newColorSelectionItem = new ColorSelectionItem();
			// Clone is called only when a list exists; otherwise the new item keeps the null set
			// by its constructor.
			if (null != this.m_ColorModeList)
			{
				newColorSelectionItem.ColorModeList = this.m_ColorModeList.Clone();
			}
			return newColorSelectionItem;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(ColorSelectionItem obj)
		{
            if (obj != null)
            {
                // A list on one side and null on the other makes the items differ; both null
                // counts as equal.
                if ((this.m_ColorModeList == null && obj.ColorModeList != null) || (this.m_ColorModeList != null && obj.ColorModeList == null) )
                {
                    return false;
                }
                else
                {
                    if (this.m_ColorModeList != null && obj.ColorModeList != null)
                    {
                        if (false == obj.ColorModeList.Equals(this.m_ColorModeList))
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
		/// ColorModeList
		/// </summary>
		public ColorModeList ColorModeList
		{
			get{return m_ColorModeList;}
			set{m_ColorModeList = value;}
		}
		#endregion
	}
}
