/*
 * Pairs a string value with an optional JimonCompositionSelectionItem. Clone copies that item in
 * depth and Equals compares it, following the same pattern as the background and colour settings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonComposition
	{
		private string m_Value;

		/// <summary>
		/// Null by default; Clone and Equals both handle its absence.
		/// </summary>
		private JimonCompositionSelectionItem m_JimonCompositionSelectionItem;


        public JimonComposition()
        {
			m_JimonCompositionSelectionItem = null;
		}

		/// <summary>
		/// The string reference is shared, while the nested item is copied through its own Clone.
		/// </summary>
		public JimonComposition Clone()
		{
			JimonComposition clone = new JimonComposition();
			clone.Value = m_Value;
			if (m_JimonCompositionSelectionItem != null)
			{
				clone.JimonCompositionSelectionItem = m_JimonCompositionSelectionItem.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Checks the value first and then the nested item, so a value mismatch returns before the
		/// item is compared. Two nulls count as equal and one null as unequal; a null argument
		/// gives false.
		/// </summary>
		public bool Equals(JimonComposition obj)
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
				if (this.m_JimonCompositionSelectionItem == null && obj.JimonCompositionSelectionItem != null || this.m_JimonCompositionSelectionItem != null && obj.JimonCompositionSelectionItem == null)
				{
					return false;
				}
				if (this.m_JimonCompositionSelectionItem != null && obj.JimonCompositionSelectionItem != null)
				{
					if (!obj.JimonCompositionSelectionItem.Equals(this.m_JimonCompositionSelectionItem))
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

        public JimonCompositionSelectionItem JimonCompositionSelectionItem {
			set{ this.m_JimonCompositionSelectionItem = value; }
			get{ return this.m_JimonCompositionSelectionItem; }
		}
	}
}
