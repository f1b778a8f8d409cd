/*
 * Holds one screen control as settable properties: ID, names, type and message text, an icon, one
 * slot per control kind, the meaning, usage and edit types, and the update settings. Clone gives a
 * shallow copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Control
    /// </summary>
    public class Control
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public IF.Common.IconNS.Icon Icon { get; set; }
        public StringControl StringControl { get; set; }
        public NumericControl NumericControl { get; set; }
        public StaticSelectionControl StaticSelectionControl { get; set; }
        public DynamicSelectionControl DynamicSelectionControl { get; set; }
        public StringSelectionControl StringSelectionControl { get; set; }
        public ToggleControl ToggleControl { get; set; }
        public TextControl TextControl { get; set; }
        public DateAndTimeControl DateAndTimeControl { get; set; }
        public string CustomName { get; set; }
        public string MeaningType { get; set; }
        public string UsageType { get; set; }
        public string EditType { get; set; }
        public CustomScreenUpdateSetting CustomScreenUpdateSetting { get; set; }
        public SearchStringControl SearchStringControl { get; set; }
        public StaticMultipleSelectionControl StaticMultipleSelectionControl { get; set; }
        public DynamicMultipleSelectionControl DynamicMultipleSelectionControl { get; set; }

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so the clone shares Icon, every sub-control
        /// object and CustomScreenUpdateSetting with its source. Editing one of those objects shows
        /// in both copies, but reassigning a property on one copy does not.
        /// </summary>
        public Control Clone()
        {
            return (Control)MemberwiseClone();
        }
    }
}
