/*
 * Holds an ordered list of punch mode strings in an array, in the same shape as the other mode
 * lists in this namespace. Add and RemoveAt rebuild the array on each call, Clone copies it, and
 * Equals compares position by position, with a null array unequal to an empty one.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PunchModeList {
		private string[] m_PunchMode;
		 
		public PunchModeList() {
		}
		 
		public PunchModeList Clone() {
			PunchModeList clone = new PunchModeList();
			if (m_PunchMode != null) {
				clone.PunchMode = new string[m_PunchMode.Length];
				for (int i = 0; i < m_PunchMode.Length; i++) {
					clone.PunchMode[i] = m_PunchMode[i];
				}
			}
			return clone;
		}
		 
		/// <summary>
		/// ["A","B"] equals ["A","B"] but not ["B","A"] or ["a","B"], since order and case both
		/// count.
		/// </summary>
		public bool Equals(PunchModeList obj) {
			if (obj != null)             {
				if (obj != null) {
					if (m_PunchMode == null && obj.PunchMode != null || m_PunchMode != null && obj.PunchMode == null) {
						return false;
					}
					if (m_PunchMode != null && obj.PunchMode != null) {
						if (!(m_PunchMode.Length == obj.PunchMode.Length)) {
							return false;
						}
						for (int i = 0; i < m_PunchMode.Length; i++) {
							if (m_PunchMode[i] == null && obj.PunchMode[i] != null || m_PunchMode[i] != null && obj.PunchMode[i] == null) {
								return false;
							}
							if (m_PunchMode[i] != null && obj.PunchMode[i] != null) {
								if (!obj.PunchMode[i].Equals(m_PunchMode[i])) {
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
		/// Returns the new entry's index. Null may be appended and then counts as an entry.
		/// </summary>
		public int Add(string target)             {
			if (m_PunchMode == null) {
				m_PunchMode = new string[0];
			}
			string[] temp = new string[m_PunchMode.Length + 1];
			for (int i = 0; i < m_PunchMode.Length; i++) {
				if (m_PunchMode[i] != null) {
					temp[i] = m_PunchMode[i];
				}
			}
			temp[m_PunchMode.Length] = target;
			m_PunchMode = temp;
			return m_PunchMode.Length-1;
		}
		 
		/// <summary>
		/// Removing index 2 from ["A","B","C"] gives ["A","B"]. Index 3 or -1 leaves the list
		/// alone, as does a null array.
		/// </summary>
		public void RemoveAt(int target) {
			if (m_PunchMode == null) {
				return;
			}
			if (target < 0 || target >= m_PunchMode.Length) {
				return;
			}
			int j = 0;
			string[] temp = new string[m_PunchMode.Length - 1];
			for (int i = 0; i < m_PunchMode.Length; i++) {
				if (target != i) {
					if (m_PunchMode[i] != null) {
						if (j < temp.Length) {
							temp[j] = m_PunchMode[i];
						}
					}
					j++;
				}
			}
			m_PunchMode = temp;
		}
		 
		public string ArraySize {
			get {
				if (m_PunchMode == null) {
					return "0";
				}
				return m_PunchMode.Length.ToString();
			}
			set {
			}
		}
		/// <summary>
		/// XmlSerializer writes each entry as its own PunchMode element, with no wrapping element
		/// around the list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("PunchMode")]
		public string[] PunchMode {
			get {
				return m_PunchMode;
			}
			set {
				this.m_PunchMode = value;
			}
		}
	}
}
