/*
 * Pairs a value string with an optional PaperfoldValueSelectionItem. Clone copies the string
 * reference and deep-copies the selection item through its own Clone. Equals checks the value
 * first, then the item, and returns false at the first difference.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PaperfoldValue {
		private string m_Value;
		private PaperfoldValueSelectionItem m_PaperfoldValueSelectionItem;
		 
		public PaperfoldValue() {
			m_PaperfoldValueSelectionItem = null;
		}
		 
		public PaperfoldValue Clone() {
			PaperfoldValue clone = new PaperfoldValue();
			clone.Value = m_Value;
			if (m_PaperfoldValueSelectionItem != null) {
				clone.PaperfoldValueSelectionItem = m_PaperfoldValueSelectionItem.Clone();
			}
			return clone;
		}
		 
		public bool Equals(PaperfoldValue obj) {
			if (obj != null)             {
				// A null value matches only a null value. Non-null values are compared with
				// string.Equals, so case matters.
				if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null) {
					return false;
				}
				if (m_Value != null && obj.Value != null) {
					if (!obj.Value.Equals(m_Value)) {
						return false;
					}
				}
				// Two null selection items count as equal; one null and one set never do.
				if (m_PaperfoldValueSelectionItem == null && obj.PaperfoldValueSelectionItem != null || m_PaperfoldValueSelectionItem != null && obj.PaperfoldValueSelectionItem == null) {
					return false;
				}
				if (m_PaperfoldValueSelectionItem != null && obj.PaperfoldValueSelectionItem != null) {
					if (!obj.PaperfoldValueSelectionItem.Equals(m_PaperfoldValueSelectionItem)) {
						return false;
					}
				}
				return true;
			}
			else {
				return false;
			}
		}
		 
		public string Value {
			get {
				return m_Value;
			}
			set {
				this.m_Value = value;
			}
		}
		 
		public PaperfoldValueSelectionItem PaperfoldValueSelectionItem {
			get {
				return m_PaperfoldValueSelectionItem;
			}
			set {
				this.m_PaperfoldValueSelectionItem = value;
			}
		}
	}
}
