/*
 * Panel preferences: language, unit system, button color, initial screen and copy main display,
 * plus a shortcut list typed from ShortCutListNS.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.MyPanelInfoNS
{
    public class MyPanelInfo
    {
        public string PanelLanguage { get; set; }
        public string UnitSystem { get; set; }
        public string SelectButtonColor { get; set; }
        public string InitialScreen { get; set; }
        public Common.ShortCutListNS.ShortCutList ShortCutList { get; set; }
        public string CopyMainDisplay { get; set; }
    }
}
