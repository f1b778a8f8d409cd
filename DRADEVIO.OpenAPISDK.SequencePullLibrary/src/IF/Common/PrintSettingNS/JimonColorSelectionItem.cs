/*
 * Wraps an optional JimonColorModeList, so JimonColor can clone and compare its modes through one
 * extra level.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonColorSelectionItem
	{
		private JimonColorModeList m_JimonColorModeList;


        public JimonColorSelectionItem()
        {
			m_JimonColorModeList = null;
		}

		/// <summary>
		/// Copies the list through its own Clone when it is present, and leaves it null otherwise.
		/// </summary>
		public JimonColorSelectionItem Clone()
		{
			JimonColorSelectionItem clone = new JimonColorSelectionItem();
			if (m_JimonColorModeList != null)
			{
				clone.JimonColorModeList = m_JimonColorModeList.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Two items match if both lists are null or if the lists are equal element by element; a
		/// null argument yields false.
		/// </summary>
		public bool Equals(JimonColorSelectionItem obj)
		{
			if (obj != null)
			{
				if (this.m_JimonColorModeList == null && obj.JimonColorModeList != null || this.m_JimonColorModeList != null && obj.JimonColorModeList == null)
				{
					return false;
				}
				if (this.m_JimonColorModeList != null && obj.JimonColorModeList != null)
				{
					if (!obj.JimonColorModeList.Equals(this.m_JimonColorModeList))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

        public JimonColorModeList JimonColorModeList {
			set{ this.m_JimonColorModeList = value; }
			get{ return this.m_JimonColorModeList; }
		}
	}
}
