/*
 * Keeps an ordered list of paperfold mode strings in a plain array that is replaced, not resized,
 * on every change. Add and RemoveAt build a new array on each call, Clone copies into a fresh one,
 * and Equals compares entry by entry, keeping a null array apart from an empty one.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PaperfoldModeList {
		private string[] m_PaperfoldMode;
		 
		public PaperfoldModeList() {
		}
		 
		public PaperfoldModeList Clone() {
			PaperfoldModeList clone = new PaperfoldModeList();
			if (m_PaperfoldMode != null) {
				clone.PaperfoldMode = new string[m_PaperfoldMode.Length];
				for (int i = 0; i < m_PaperfoldMode.Length; i++) {
					clone.PaperfoldMode[i] = m_PaperfoldMode[i];
				}
			}
			return clone;
		}
		 
		/// <summary>
		/// Order and case matter. Entries are matched by position with string.Equals, and a null
		/// entry matches only null, so ["A", null] differs from [null, "A"].
		/// </summary>
		public bool Equals(PaperfoldModeList obj) {
			if (obj != null)             {
				if (obj != null) {
					if (m_PaperfoldMode == null && obj.PaperfoldMode != null || m_PaperfoldMode != null && obj.PaperfoldMode == null) {
						return false;
					}
					if (m_PaperfoldMode != null && obj.PaperfoldMode != null) {
						if (!(m_PaperfoldMode.Length == obj.PaperfoldMode.Length)) {
							return false;
						}
						for (int i = 0; i < m_PaperfoldMode.Length; i++) {
							if (m_PaperfoldMode[i] == null && obj.PaperfoldMode[i] != null || m_PaperfoldMode[i] != null && obj.PaperfoldMode[i] == null) {
								return false;
							}
							if (m_PaperfoldMode[i] != null && obj.PaperfoldMode[i] != null) {
								if (!obj.PaperfoldMode[i].Equals(m_PaperfoldMode[i])) {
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
		/// Appends target, which may be null, and returns its index. On a null list, Add("X")
		/// yields a one-entry array and returns 0.
		/// </summary>
		public int Add(string target)             {
			if (m_PaperfoldMode == null) {
				m_PaperfoldMode = new string[0];
			}
			string[] temp = new string[m_PaperfoldMode.Length + 1];
			for (int i = 0; i < m_PaperfoldMode.Length; i++) {
				if (m_PaperfoldMode[i] != null) {
					temp[i] = m_PaperfoldMode[i];
				}
			}
			temp[m_PaperfoldMode.Length] = target;
			m_PaperfoldMode = temp;
			return m_PaperfoldMode.Length-1;
		}
		 
		/// <summary>
		/// With ["A","B","C"] and target 1 the result is ["A","C"]. A bad index or a null array
		/// changes nothing, and removing the only entry leaves an empty array, not null.
		/// </summary>
		public void RemoveAt(int target) {
			if (m_PaperfoldMode == null) {
				return;
			}
			if (target < 0 || target >= m_PaperfoldMode.Length) {
				return;
			}
			int j = 0;
			string[] temp = new string[m_PaperfoldMode.Length - 1];
			for (int i = 0; i < m_PaperfoldMode.Length; i++) {
				if (target != i) {
					if (m_PaperfoldMode[i] != null) {
						if (j < temp.Length) {
							temp[j] = m_PaperfoldMode[i];
						}
					}
					j++;
				}
			}
			m_PaperfoldMode = temp;
		}
		 
		public string ArraySize {
			get {
				if (m_PaperfoldMode == null) {
					return "0";
				}
				return m_PaperfoldMode.Length.ToString();
			}
			set {
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("PaperfoldMode")]
		public string[] PaperfoldMode {
			get {
				return m_PaperfoldMode;
			}
			set {
				this.m_PaperfoldMode = value;
			}
		}
	}
}
