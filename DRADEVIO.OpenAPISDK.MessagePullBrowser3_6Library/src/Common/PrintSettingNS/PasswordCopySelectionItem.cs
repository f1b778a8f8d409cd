/*
 * Wraps a password copy mode list and gives it a deep Clone and a value-style Equals. Both treat a
 * null list as a valid state: Clone copies it as null, and Equals matches it only to another null
 * list.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class PasswordCopySelectionItem
    {
        public PasswordCopyModeList PasswordCopyModeList { get; set; }

        public PasswordCopySelectionItem Clone()
        {
            return new PasswordCopySelectionItem { PasswordCopyModeList = PasswordCopyModeList?.Clone() };
        }

        public bool Equals(PasswordCopySelectionItem obj)
        {
            return obj != null && (PasswordCopyModeList == null ? obj.PasswordCopyModeList == null : PasswordCopyModeList.Equals(obj.PasswordCopyModeList));
        }
    }
}
