/*
 * Holds an optional PaperfoldValueModeList as the selection part of a PaperfoldValue. Clone gives
 * the copy its own list through PaperfoldValueModeList.Clone. Equals passes to the list's Equals
 * once both sides have one, and treats two missing lists as equal.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PaperfoldValueSelectionItem {
		private PaperfoldValueModeList m_PaperfoldValueModeList;
		 
		public PaperfoldValueSelectionItem() {
			m_PaperfoldValueModeList = null;
		}
		 
		/// <summary>
		/// A missing list stays missing in the clone, since the constructor leaves the field null.
		/// </summary>
		public PaperfoldValueSelectionItem Clone() {
			PaperfoldValueSelectionItem clone = new PaperfoldValueSelectionItem();
			if (m_PaperfoldValueModeList != null) {
				clone.PaperfoldValueModeList = m_PaperfoldValueModeList.Clone();
			}
			return clone;
		}
		 
		public bool Equals(PaperfoldValueSelectionItem obj) {
			if (obj != null)             {
				if (m_PaperfoldValueModeList == null && obj.PaperfoldValueModeList != null || m_PaperfoldValueModeList != null && obj.PaperfoldValueModeList == null) {
					return false;
				}
				if (m_PaperfoldValueModeList != null && obj.PaperfoldValueModeList != null) {
					if (!obj.PaperfoldValueModeList.Equals(m_PaperfoldValueModeList)) {
						return false;
					}
				}
				return true;
			}
			else {
				return false;
			}
		}
		 
		public PaperfoldValueModeList PaperfoldValueModeList {
			get {
				return m_PaperfoldValueModeList;
			}
			set {
				this.m_PaperfoldValueModeList = value;
			}
		}
	}
}
