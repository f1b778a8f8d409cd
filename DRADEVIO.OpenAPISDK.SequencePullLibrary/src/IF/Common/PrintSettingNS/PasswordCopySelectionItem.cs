/*
 * Wraps an optional PasswordCopyModeList so a PasswordCopy can carry its list of modes. Clone
 * copies the list through its own Clone so the arrays are not shared. Equals hands the comparison
 * to the list when both sides have one.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PasswordCopySelectionItem {
		private PasswordCopyModeList m_PasswordCopyModeList;
		 
		public PasswordCopySelectionItem() {
			m_PasswordCopyModeList = null;
		}
		 
		public PasswordCopySelectionItem Clone() {
			PasswordCopySelectionItem clone = new PasswordCopySelectionItem();
			if (m_PasswordCopyModeList != null) {
				clone.PasswordCopyModeList = m_PasswordCopyModeList.Clone();
			}
			return clone;
		}
		 
		public bool Equals(PasswordCopySelectionItem obj) {
			if (obj != null)             {
				// If exactly one side has a list the items differ; if neither has one they are
				// equal.
				if (m_PasswordCopyModeList == null && obj.PasswordCopyModeList != null || m_PasswordCopyModeList != null && obj.PasswordCopyModeList == null) {
					return false;
				}
				if (m_PasswordCopyModeList != null && obj.PasswordCopyModeList != null) {
					if (!obj.PasswordCopyModeList.Equals(m_PasswordCopyModeList)) {
						return false;
					}
				}
				return true;
			}
			else {
				return false;
			}
		}
		 
		public PasswordCopyModeList PasswordCopyModeList {
			get {
				return m_PasswordCopyModeList;
			}
			set {
				this.m_PasswordCopyModeList = value;
			}
		}
	}
}
