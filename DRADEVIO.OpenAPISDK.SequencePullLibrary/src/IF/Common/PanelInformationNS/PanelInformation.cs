/*
 * Groups a panel's physical size, logical size, color information and language setting into one
 * object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// PanelInformation
    /// </summary>
    public class PanelInformation
    {
        public PhysicalSize PhysicalSize { get; set; }
        public LogicalSize LogicalSize { get; set; }
        public ColorInformation ColorInformation { get; set; }
        public PanelLanguageSetting PanelLanguageSetting { get; set; }

        /// <summary>
        /// Makes a shallow copy; the four nested objects are shared, so a change made through the
        /// clone also shows in the original.
        /// </summary>
        public PanelInformation Clone()
        {
            return (PanelInformation)MemberwiseClone();
        }
    }
}
