/*
 * Pairs a string value with an optional nested selection item. Clone and Equals both descend into
 * that item, so copying or comparing a JimonBackground passes through JimonBackgroundSelectionItem
 * down to its list of mode strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonBackground
	{
		private string m_Value;

		private JimonBackgroundSelectionItem m_JimonBackgroundSelectionItem;


        public JimonBackground()
        {
			m_JimonBackgroundSelectionItem = null;
		}

		/// <summary>
		/// The value string is shared, which is harmless because strings are immutable. The nested
		/// item is cloned, so edits to the copy's mode list don't reach the original, and a null
		/// item stays null.
		/// </summary>
		public JimonBackground Clone()
		{
			JimonBackground clone = new JimonBackground();
			clone.Value = m_Value;
			if (m_JimonBackgroundSelectionItem != null)
			{
				clone.JimonBackgroundSelectionItem = m_JimonBackgroundSelectionItem.Clone();
			}
			return clone;
		}

		/// <summary>
		/// The value and the nested item must both match, with two nulls counting as equal and one
		/// null as unequal; a null argument returns false.
		/// </summary>
		public bool Equals(JimonBackground obj)
		{
			if (obj != null)
			{
				if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
				{
					return false;
				}
				if (this.m_Value != null && obj.Value != null)
				{
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}
				if (this.m_JimonBackgroundSelectionItem == null && obj.JimonBackgroundSelectionItem != null || this.m_JimonBackgroundSelectionItem != null && obj.JimonBackgroundSelectionItem == null)
				{
					return false;
				}
				if (this.m_JimonBackgroundSelectionItem != null && obj.JimonBackgroundSelectionItem != null)
				{
					if (!obj.JimonBackgroundSelectionItem.Equals(this.m_JimonBackgroundSelectionItem))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

        public string Value {
			set{ this.m_Value = value; }
			get{ return this.m_Value; }
		}

        public JimonBackgroundSelectionItem JimonBackgroundSelectionItem {
			set{ this.m_JimonBackgroundSelectionItem = value; }
			get{ return this.m_JimonBackgroundSelectionItem; }
		}
	}
}
