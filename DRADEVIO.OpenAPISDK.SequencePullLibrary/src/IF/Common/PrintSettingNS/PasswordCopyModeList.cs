/*
 * Keeps an ordered list of password copy mode strings in an array that every change replaces. Add
 * and RemoveAt each allocate a new array and copy the kept entries across, Clone makes an
 * independent copy of the array, and Equals compares both arrays position by position.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PasswordCopyModeList {
		private string[] m_PasswordCopyMode;
		 
		public PasswordCopyModeList() {
		}
		 
		public PasswordCopyModeList Clone() {
			PasswordCopyModeList clone = new PasswordCopyModeList();
			if (m_PasswordCopyMode != null) {
				clone.PasswordCopyMode = new string[m_PasswordCopyMode.Length];
				for (int i = 0; i < m_PasswordCopyMode.Length; i++) {
					clone.PasswordCopyMode[i] = m_PasswordCopyMode[i];
				}
			}
			return clone;
		}
		 
		/// <summary>
		/// Returns false when obj is null, when only one side has a null array, or when the lengths
		/// differ. It also returns false at the first position whose strings differ by
		/// string.Equals or where only one is null.
		/// </summary>
		public bool Equals(PasswordCopyModeList obj) {
			if (obj != null)             {
				if (obj != null) {
					if (m_PasswordCopyMode == null && obj.PasswordCopyMode != null || m_PasswordCopyMode != null && obj.PasswordCopyMode == null) {
						return false;
					}
					if (m_PasswordCopyMode != null && obj.PasswordCopyMode != null) {
						if (!(m_PasswordCopyMode.Length == obj.PasswordCopyMode.Length)) {
							return false;
						}
						for (int i = 0; i < m_PasswordCopyMode.Length; i++) {
							if (m_PasswordCopyMode[i] == null && obj.PasswordCopyMode[i] != null || m_PasswordCopyMode[i] != null && obj.PasswordCopyMode[i] == null) {
								return false;
							}
							if (m_PasswordCopyMode[i] != null && obj.PasswordCopyMode[i] != null) {
								if (!obj.PasswordCopyMode[i].Equals(m_PasswordCopyMode[i])) {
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
		/// The returned index is the old length. Starting from ["A"], Add("B") gives ["A","B"] and
		/// returns 1.
		/// </summary>
		public int Add(string target)             {
			if (m_PasswordCopyMode == null) {
				m_PasswordCopyMode = new string[0];
			}
			string[] temp = new string[m_PasswordCopyMode.Length + 1];
			for (int i = 0; i < m_PasswordCopyMode.Length; i++) {
				if (m_PasswordCopyMode[i] != null) {
					temp[i] = m_PasswordCopyMode[i];
				}
			}
			temp[m_PasswordCopyMode.Length] = target;
			m_PasswordCopyMode = temp;
			return m_PasswordCopyMode.Length-1;
		}
		 
		/// <summary>
		/// Ignores a null array or an index outside 0 to Length-1. Otherwise the result is one
		/// entry shorter with order kept, and removing the sole entry leaves an empty array.
		/// </summary>
		public void RemoveAt(int target) {
			if (m_PasswordCopyMode == null) {
				return;
			}
			if (target < 0 || target >= m_PasswordCopyMode.Length) {
				return;
			}
			int j = 0;
			string[] temp = new string[m_PasswordCopyMode.Length - 1];
			for (int i = 0; i < m_PasswordCopyMode.Length; i++) {
				if (target != i) {
					if (m_PasswordCopyMode[i] != null) {
						if (j < temp.Length) {
							temp[j] = m_PasswordCopyMode[i];
						}
					}
					j++;
				}
			}
			m_PasswordCopyMode = temp;
		}
		 
		/// <summary>
		/// Gives the entry count as text. A null array reports "0", the same as an empty one, even
		/// though Equals tells the two apart.
		/// </summary>
		public string ArraySize {
			get {
				if (m_PasswordCopyMode == null) {
					return "0";
				}
				return m_PasswordCopyMode.Length.ToString();
			}
			set {
			}
		}
		[System.Xml.Serialization.XmlElementAttribute("PasswordCopyMode")]
		public string[] PasswordCopyMode {
			get {
				return m_PasswordCopyMode;
			}
			set {
				this.m_PasswordCopyMode = value;
			}
		}
	}
}
