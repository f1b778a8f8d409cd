/*
 * Stores an ordered list of paperfold value mode strings as an array that each change swaps for a
 * new one. Add appends by copying into a longer array, RemoveAt copies all but one entry into a
 * shorter array, Clone duplicates the array, and Equals walks both arrays side by side.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PaperfoldValueModeList {
		private string[] m_PaperfoldValueMode;
		 
		public PaperfoldValueModeList() {
		}
		 
		public PaperfoldValueModeList Clone() {
			PaperfoldValueModeList clone = new PaperfoldValueModeList();
			if (m_PaperfoldValueMode != null) {
				clone.PaperfoldValueMode = new string[m_PaperfoldValueMode.Length];
				for (int i = 0; i < m_PaperfoldValueMode.Length; i++) {
					clone.PaperfoldValueMode[i] = m_PaperfoldValueMode[i];
				}
			}
			return clone;
		}
		 
		public bool Equals(PaperfoldValueModeList obj) {
			if (obj != null)             {
				if (obj != null) {
					// A null array equals only a null array. An empty array, such as one left
					// after removing every entry, is not the same as null.
					if (m_PaperfoldValueMode == null && obj.PaperfoldValueMode != null || m_PaperfoldValueMode != null && obj.PaperfoldValueMode == null) {
						return false;
					}
					if (m_PaperfoldValueMode != null && obj.PaperfoldValueMode != null) {
						if (!(m_PaperfoldValueMode.Length == obj.PaperfoldValueMode.Length)) {
							return false;
						}
						// Each position must hold the same string under string.Equals, or null on
						// both sides, so the same entries in another order do not match.
						for (int i = 0; i < m_PaperfoldValueMode.Length; i++) {
							if (m_PaperfoldValueMode[i] == null && obj.PaperfoldValueMode[i] != null || m_PaperfoldValueMode[i] != null && obj.PaperfoldValueMode[i] == null) {
								return false;
							}
							if (m_PaperfoldValueMode[i] != null && obj.PaperfoldValueMode[i] != null) {
								if (!obj.PaperfoldValueMode[i].Equals(m_PaperfoldValueMode[i])) {
									return false;
								}
							}
						}
					}
				} else {
					return false;
				}
				return true;
			}
			else {
				return false;
			}
		}
		 
		/// <summary>
		/// Returns the index of the new entry, which is the old length. On a list of two entries,
		/// Add returns 2 and the length becomes 3.
		/// </summary>
		public int Add(string target)             {
			if (m_PaperfoldValueMode == null) {
				m_PaperfoldValueMode = new string[0];
			}
			string[] temp = new string[m_PaperfoldValueMode.Length + 1];
			for (int i = 0; i < m_PaperfoldValueMode.Length; i++) {
				if (m_PaperfoldValueMode[i] != null) {
					temp[i] = m_PaperfoldValueMode[i];
				}
			}
			temp[m_PaperfoldValueMode.Length] = target;
			m_PaperfoldValueMode = temp;
			return m_PaperfoldValueMode.Length-1;
		}
		 
		/// <summary>
		/// Entries after target move down by one, so ["X","Y"] with target 0 becomes ["Y"]. A
		/// negative or too-large index, or a null array, returns without change.
		/// </summary>
		public void RemoveAt(int target) {
			if (m_PaperfoldValueMode == null) {
				return;
			}
			if (target < 0 || target >= m_PaperfoldValueMode.Length) {
				return;
			}
			int j = 0;
			string[] temp = new string[m_PaperfoldValueMode.Length - 1];
			for (int i = 0; i < m_PaperfoldValueMode.Length; i++) {
				if (target != i) {
					if (m_PaperfoldValueMode[i] != null) {
						if (j < temp.Length) {
							temp[j] = m_PaperfoldValueMode[i];
						}
					}
					j++;
				}
			}
			m_PaperfoldValueMode = temp;
		}
		 
		/// <summary>
		/// Gives the count as a string, "0" for a null array.
		/// </summary>
		public string ArraySize {
			get {
				if (m_PaperfoldValueMode == null) {
					return "0";
				}
				return m_PaperfoldValueMode.Length.ToString();
			}
			set {
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("PaperfoldValueMode")]
		public string[] PaperfoldValueMode {
			get {
				return m_PaperfoldValueMode;
			}
			set {
				this.m_PaperfoldValueMode = value;
			}
		}
	}
}
