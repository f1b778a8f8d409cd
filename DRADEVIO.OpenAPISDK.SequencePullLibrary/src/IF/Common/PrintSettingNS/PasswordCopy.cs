/*
 * Pairs a value string with an optional PasswordCopySelectionItem, in the same
 * value-plus-selection shape as the other types in this namespace. Clone copies the string and
 * deep-copies the selection item through its own Clone. Equals compares the value, then the item,
 * and stops at the first mismatch.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PasswordCopy {
		private string m_Value;
		private PasswordCopySelectionItem m_PasswordCopySelectionItem;
		 
		public PasswordCopy() {
			m_PasswordCopySelectionItem = null;
		}
		 
		public PasswordCopy Clone() {
			PasswordCopy clone = new PasswordCopy();
			clone.Value = m_Value;
			if (m_PasswordCopySelectionItem != null) {
				clone.PasswordCopySelectionItem = m_PasswordCopySelectionItem.Clone();
			}
			return clone;
		}
		 
		public bool Equals(PasswordCopy obj) {
			if (obj != null)             {
				// Null matches only null here. Otherwise string.Equals decides, which is ordinal
				// and case-sensitive.
				if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null) {
					return false;
				}
				if (m_Value != null && obj.Value != null) {
					if (!obj.Value.Equals(m_Value)) {
						return false;
					}
				}
				// The selection item follows the same rule: both null is equal, one null is not.
				if (m_PasswordCopySelectionItem == null && obj.PasswordCopySelectionItem != null || m_PasswordCopySelectionItem != null && obj.PasswordCopySelectionItem == null) {
					return false;
				}
				if (m_PasswordCopySelectionItem != null && obj.PasswordCopySelectionItem != null) {
					if (!obj.PasswordCopySelectionItem.Equals(m_PasswordCopySelectionItem)) {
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
		 
		public PasswordCopySelectionItem PasswordCopySelectionItem {
			get {
				return m_PasswordCopySelectionItem;
			}
			set {
				this.m_PasswordCopySelectionItem = value;
			}
		}
	}
}
