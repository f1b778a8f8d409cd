/*
 * Holds an optional JimonBackgroundModeList and hands cloning and comparison on to it, forming the
 * middle layer between JimonBackground and the mode strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonBackgroundSelectionItem
	{
		private JimonBackgroundModeList m_JimonBackgroundModeList;


        public JimonBackgroundSelectionItem()
        {
			m_JimonBackgroundModeList = null;
		}

		/// <summary>
		/// A null list stays null in the copy; otherwise the list is copied through its own Clone,
		/// which gives it a separate array.
		/// </summary>
		public JimonBackgroundSelectionItem Clone()
		{
			JimonBackgroundSelectionItem clone = new JimonBackgroundSelectionItem();
			if (m_JimonBackgroundModeList != null)
			{
				clone.JimonBackgroundModeList = m_JimonBackgroundModeList.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Equal when both lists are null or when the lists compare equal element by element; a
		/// null argument gives false.
		/// </summary>
		public bool Equals(JimonBackgroundSelectionItem obj)
		{
			if (obj != null)
			{
				if (this.m_JimonBackgroundModeList == null && obj.JimonBackgroundModeList != null || this.m_JimonBackgroundModeList != null && obj.JimonBackgroundModeList == null)
				{
					return false;
				}
				if (this.m_JimonBackgroundModeList != null && obj.JimonBackgroundModeList != null)
				{
					if (!obj.JimonBackgroundModeList.Equals(this.m_JimonBackgroundModeList))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

        public JimonBackgroundModeList JimonBackgroundModeList {
			set{ this.m_JimonBackgroundModeList = value; }
			get{ return this.m_JimonBackgroundModeList; }
		}
	}
}
