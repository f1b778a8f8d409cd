/*
 * Describes the punch section of a print setting: a value string, a protect string and an optional
 * PunchSelectionItem. Clone copies both strings and asks the selection item for its own Clone.
 * Equals compares value, then protect, then the item, and returns false at the first mismatch.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class Punch {
		private string m_Value;
		private string m_Protect;
		private PunchSelectionItem m_PunchSelectionItem;
		 
		public Punch() {
			m_PunchSelectionItem = null;
		}
		 
		public Punch Clone() {
			Punch clone = new Punch();
			clone.Value = m_Value;
			// Both strings are copied by reference, which is enough since strings cannot be
			// changed.
			clone.Protect = m_Protect;
			if (m_PunchSelectionItem != null) {
				clone.PunchSelectionItem = m_PunchSelectionItem.Clone();
			}
			return clone;
		}
		 
		public bool Equals(Punch obj) {
			if (obj != null)             {
				if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null) {
					return false;
				}
				if (m_Value != null && obj.Value != null) {
					if (!obj.Value.Equals(m_Value)) {
						return false;
					}
				}
				// Protect follows the same rule as Value: null equals only null, and otherwise
				// string.Equals decides.
				if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null) {
					return false;
				}
				if (m_Protect != null && obj.Protect != null) {
					if (!obj.Protect.Equals(m_Protect)) {
						return false;
					}
				}
				// Two absent selection items are equal; one absent and one present are not.
				if (m_PunchSelectionItem == null && obj.PunchSelectionItem != null || m_PunchSelectionItem != null && obj.PunchSelectionItem == null) {
					return false;
				}
				if (m_PunchSelectionItem != null && obj.PunchSelectionItem != null) {
					if (!obj.PunchSelectionItem.Equals(m_PunchSelectionItem)) {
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
		 
		public string Protect {
			get {
				return m_Protect;
			}
			set {
				this.m_Protect = value;
			}
		}
		 
		public PunchSelectionItem PunchSelectionItem {
			get {
				return m_PunchSelectionItem;
			}
			set {
				this.m_PunchSelectionItem = value;
			}
		}
	}
}
