/*
 * Describes the panel: physical and logical sizes as X and Y strings, color as a color and depth
 * pair, and the current language setting. PhysicalSize and LogicalSize have the same shape but are
 * separate types. Every value stays a string, and nothing here checks them.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.PanelInformationNS
{
    public class ColorInformation
    {
        public string Color { get; set; }
        public string Depth { get; set; }
    }

    public class LogicalSize
    {
        public string X { get; set; }
        public string Y { get; set; }
    }

    public class PanelInformation
    {
        public PhysicalSize PhysicalSize { get; set; }
        public LogicalSize LogicalSize { get; set; }
        public ColorInformation ColorInformation { get; set; }
        public PanelLanguageSetting PanelLanguageSetting { get; set; }
    }

    public class PanelLanguageSetting
    {
        public string CurrentLanguage { get; set; }
    }

    public class PhysicalSize
    {
        public string X { get; set; }
        public string Y { get; set; }
    }
}
