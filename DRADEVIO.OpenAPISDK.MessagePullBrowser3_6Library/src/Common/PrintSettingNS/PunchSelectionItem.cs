/*
 * Wraps a punch mode list. Clone copies the list through the list's own Clone, and Equals compares
 * the lists, where null matches only null and a null argument gives false.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class PunchSelectionItem
    {
        public PunchModeList PunchModeList { get; set; }

        public PunchSelectionItem Clone()
        {
            return new PunchSelectionItem { PunchModeList = PunchModeList?.Clone() };
        }

        public bool Equals(PunchSelectionItem obj)
        {
            return obj != null && (PunchModeList == null ? obj.PunchModeList == null : PunchModeList.Equals(obj.PunchModeList));
        }
    }
}
