/*
 * Holds a single password string with a copy method and a field comparison. Clone shares the same
 * string, and Equals treats two null passwords as equal.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PasswordCopyKey {
		private string m_Password;
		 
		public PasswordCopyKey() {
		}
		 
		public PasswordCopyKey Clone() {
			PasswordCopyKey clone = new PasswordCopyKey();
			clone.Password = m_Password;
			return clone;
		}
		 
		public bool Equals(PasswordCopyKey obj) {
			if (obj != null)             {
				if (m_Password == null && obj.Password != null || m_Password != null && obj.Password == null) {
					return false;
				}
				if (m_Password != null && obj.Password != null) {
					// Uses string.Equals, so passwords that differ only in case do not match.
					if (!obj.Password.Equals(m_Password)) {
						return false;
					}
				}
				return true;
			}
			else {
				return false;
			}
		}
		 
		public string Password {
			get {
				return m_Password;
			}
			set {
				this.m_Password = value;
			}
		}
	}
}
