/*
 * Pairs a string value with an optional JimonColorSelectionItem. Clone and Equals both descend
 * through that item into its JimonColorModeList, so copies are independent and comparison covers
 * the whole nested mode list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonColor
	{
		private string m_Value;

		private JimonColorSelectionItem m_JimonColorSelectionItem;


        public JimonColor()
        {
			m_JimonColorSelectionItem = null;
		}

		/// <summary>
		/// The value string is shared, while the nested item is cloned; a null item is left null.
		/// </summary>
		public JimonColor Clone()
		{
			JimonColor clone = new JimonColor();
			clone.Value = m_Value;
			if (m_JimonColorSelectionItem != null)
			{
				clone.JimonColorSelectionItem = m_JimonColorSelectionItem.Clone();
			}
			return clone;
		}

		/// <summary>
		/// The value and the nested item must both match, with two nulls counting as equal and one
		/// null as unequal; a null argument returns false.
		/// </summary>
		public bool Equals(JimonColor obj)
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
				if (this.m_JimonColorSelectionItem == null && obj.JimonColorSelectionItem != null || this.m_JimonColorSelectionItem != null && obj.JimonColorSelectionItem == null)
				{
					return false;
				}
				if (this.m_JimonColorSelectionItem != null && obj.JimonColorSelectionItem != null)
				{
					if (!obj.JimonColorSelectionItem.Equals(this.m_JimonColorSelectionItem))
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

        public JimonColorSelectionItem JimonColorSelectionItem {
			set{ this.m_JimonColorSelectionItem = value; }
			get{ return this.m_JimonColorSelectionItem; }
		}
	}
}
