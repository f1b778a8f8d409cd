/*
 * Model of a custom-screen UI control. Control holds common fields (ID, name, type, messages,
 * icon, meaning, usage and edit types) plus one nullable property per kind of input: string,
 * numeric, toggle, text, date and time, search, and static or dynamic single and multiple
 * selection. The code does not tie Type to which of these is filled. Ranges and values are all
 * strings, so Min, Max and Value are neither parsed nor checked against each other.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ControlNS
{
    public class Control
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public Common.IconNS.Icon Icon { get; set; }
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
    }

    /// <summary>
    /// Enable is a string rather than a bool, so XmlSerializer passes through whatever text the
    /// message holds.
    /// </summary>
    public class CustomScreenUpdateSetting
    {
        public string Enable { get; set; }
    }

    /// <summary>
    /// The current value is a Value object split into year, month, day, hour, minute and a
    /// TimeZone2 offset, all as text.
    /// </summary>
    public class DateAndTimeControl
    {
        public string DisplayType { get; set; }
        public string DefaultType { get; set; }
        public Value Value { get; set; }
    }

    /// <summary>
    /// The multiple-selection variant holds a list of name and value pairs. DynamicSelectionControl
    /// holds just one pair inline.
    /// </summary>
    public class DynamicMultipleSelectionControl
    {
        public string ListType { get; set; }
        public DynamicValueList ValueList { get; set; }
    }

    public class DynamicSelection
    {
        public string Value { get; set; }
        public string Name { get; set; }
    }

    public class DynamicSelectionControl
    {
        public string ListType { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class DynamicValueList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Entries serialize as repeated DynamicSelection elements inside DynamicValueList, beside
        /// ArraySize. ArraySize is stored on its own and is not computed from the array.
        /// </summary>
        [XmlElement("DynamicSelection")]
        public DynamicSelection[] DynamicSelection { get; set; }
    }

    public class ListButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class NumericControl
    {
        public string DisplayType { get; set; }
        public string InputType { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public string Value { get; set; }
    }

    public class SearchStringControl
    {
        public string Value { get; set; }
        public string ListType { get; set; }
        public ListButton ListButton { get; set; }
        public string KeyBoardType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
        public string StringInputUseSetting { get; set; }
    }

    public class Selection
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public Common.IconNS.Icon Icon { get; set; }
    }

    public class SelectionList
    {
        public string ArraySize { get; set; }
        [XmlElement("Selection")]
        public Selection[] Selection { get; set; }
    }

    /// <summary>
    /// Pairs the offered choices, a SelectionList of ID, name and icon, with the chosen values,
    /// which ValueList holds as plain strings.
    /// </summary>
    public class StaticMultipleSelectionControl
    {
        public string ListType { get; set; }
        public SelectionList SelectionList { get; set; }
        public ValueList ValueList { get; set; }
    }

    public class StaticSelectionControl
    {
        public string ListType { get; set; }
        public string Value { get; set; }
        public SelectionList SelectionList { get; set; }
    }

    public class StringControl
    {
        public string DisplayType { get; set; }
        public string KeyBoardType { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Same fields as SearchStringControl except StringInputUseSetting, which only the search
    /// variant has.
    /// </summary>
    public class StringSelectionControl
    {
        public string Value { get; set; }
        public string ListType { get; set; }
        public ListButton ListButton { get; set; }
        public string KeyBoardType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
    }

    public class TextControl
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Hour and Minute form the time-zone part of a DateAndTimeControl Value, both as strings.
    /// </summary>
    public class TimeZone2
    {
        public string Hour { get; set; }
        public string Minute { get; set; }
    }

    public class ToggleControl
    {
        public string Value { get; set; }
        public string TrueButtonName { get; set; }
        public string FalseButtonName { get; set; }
    }

    public class Value
    {
        public string Year { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public string Minute { get; set; }
        public TimeZone2 TimeZone2 { get; set; }
    }

    public class ValueList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Because of XmlElement("Value"), each string is its own Value element directly under
        /// ValueList. For example, two values give two sibling Value elements.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }
}
