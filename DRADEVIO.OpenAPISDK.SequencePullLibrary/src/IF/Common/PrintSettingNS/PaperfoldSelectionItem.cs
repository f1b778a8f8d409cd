/*
 * Wraps an optional PaperfoldModeList so it can be cloned and compared as one unit. Clone hands
 * the list to its own Clone, which gives the copy a separate array. Equals treats two missing
 * lists as equal, but a missing list and a present one as different.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PaperfoldSelectionItem {
		private PaperfoldModeList m_PaperfoldModeList;
		 
		public PaperfoldSelectionItem() {
			m_PaperfoldModeList = null;
		}
		 
		public PaperfoldSelectionItem Clone() {
			PaperfoldSelectionItem clone = new PaperfoldSelectionItem();
			if (m_PaperfoldModeList != null) {
				clone.PaperfoldModeList = m_PaperfoldModeList.Clone();
			}
			return clone;
		}
		 
		public bool Equals(PaperfoldSelectionItem obj) {
			if (obj != null)             {
				if (m_PaperfoldModeList == null && obj.PaperfoldModeList != null || m_PaperfoldModeList != null && obj.PaperfoldModeList == null) {
					return false;
				}
				if (m_PaperfoldModeList != null && obj.PaperfoldModeList != null) {
					// Called on obj's list, so PaperfoldModeList.Equals decides the match entry by
					// entry.
					if (!obj.PaperfoldModeList.Equals(m_PaperfoldModeList)) {
						return false;
					}
				}
				return true;
			}
			else {
				return false;
			}
		}
		 
		public PaperfoldModeList PaperfoldModeList {
			get {
				return m_PaperfoldModeList;
			}
			set {
				this.m_PaperfoldModeList = value;
			}
		}
	}
}
