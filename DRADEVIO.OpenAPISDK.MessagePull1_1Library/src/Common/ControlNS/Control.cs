/*
 * Holds the data for one input control as plain property bags, with string, numeric, static and
 * dynamic selection, toggle, text and date-and-time parts each in its own nullable property. Clone
 * copies the whole graph. MemberwiseClone first copies the strings and references, then each
 * reference property is replaced by its own Clone, so changing a child on the copy never touches
 * the original. A child that is null stays null in the copy. SelectionList reports its item count
 * as ArraySize, which it works out from the Selection array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS
{
    /// <summary>
    /// Several variant properties can be set at once; nothing here ties them to Type or makes them
    /// exclusive.
    /// </summary>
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

        public Control Clone()
        {
            // MemberwiseClone copies every string property at once, and since strings cannot
            // change, sharing them cannot make an edit on one object show on the other.
            Control ret = (Control)MemberwiseClone();
            // Each child is cloned only when present, so Clone is never called on null and the
            // copy keeps null wherever the original had it.
            ret.Icon = (Icon != null) ? Icon.Clone() : null;
            ret.StringControl = (StringControl != null) ? StringControl.Clone() : null;
            ret.NumericControl = (NumericControl != null) ? NumericControl.Clone() : null;
            ret.StaticSelectionControl = (StaticSelectionControl != null) ? StaticSelectionControl.Clone() : null;
            ret.DynamicSelectionControl = (DynamicSelectionControl != null) ? DynamicSelectionControl.Clone() : null;
            ret.StringSelectionControl = (StringSelectionControl != null) ? StringSelectionControl.Clone() : null;
            ret.ToggleControl = (ToggleControl != null) ? ToggleControl.Clone() : null;
            ret.TextControl = (TextControl != null) ? TextControl.Clone() : null;
            // A reference property added to Control needs its own line like these, or the copy
            // will share that child with the original.
            ret.DateAndTimeControl = (DateAndTimeControl != null) ? DateAndTimeControl.Clone() : null;
            return ret;
        }
    }

    public class Selection
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public Common.IconNS.Icon Icon { get; set; }

        public Selection Clone()
        {
            Selection ret = (Selection)MemberwiseClone();
            ret.Icon = (Icon != null) ? Icon.Clone() : null;
            return ret;
        }
    }

    public class SelectionList
    {
        /// <summary>
        /// Computed on every read: a null array gives "0" and three selections give "3". The setter
        /// discards its input, so under XmlSerializer a count read from XML never overrides the
        /// real length, while the empty setter keeps the property serialisable.
        /// </summary>
        public string ArraySize { get { return (Selection == null) ? "0" : Selection.Length.ToString(); } set { } }
        /// <summary>
        /// Each array item is written as a repeated Selection element directly under SelectionList,
        /// with no element wrapping the array.
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection { get; set; }

        public SelectionList Clone()
        {
            SelectionList ret = (SelectionList)MemberwiseClone();
            // Array.ConvertAll builds a new array of the same length and clones each item in
            // order. Null items stay null at their index, so [a, null, b] becomes [a', null, b'].
            ret.Selection = (Selection != null) ? Array.ConvertAll(Selection, v => (v != null) ? v.Clone() : null) : null;
            return ret;
        }
    }

    public class StaticSelectionControl
    {
        public string ListType { get; set; }
        public string Value { get; set; }
        public SelectionList SelectionList { get; set; }

        public StaticSelectionControl Clone()
        {
            StaticSelectionControl ret = (StaticSelectionControl)MemberwiseClone();
            // Cloning SelectionList in turn clones each Selection and its Icon, so the copy shares
            // none of those objects.
            ret.SelectionList = (SelectionList != null) ? SelectionList.Clone() : null;
            return ret;
        }
    }

    public class DynamicSelectionControl
    {
        public string ListType { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public DynamicSelectionControl Clone()
        {
            return (DynamicSelectionControl)MemberwiseClone();
        }
    }

    public class StringControl
    {
        public string DisplayType { get; set; }
        public string KeyBoardType { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public string Value { get; set; }

        public StringControl Clone()
        {
            return (StringControl)MemberwiseClone();
        }
    }

    public class NumericControl
    {
        public string DisplayType { get; set; }
        public string InputType { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public string Value { get; set; }

        public NumericControl Clone()
        {
            return (NumericControl)MemberwiseClone();
        }
    }

    public class TextControl
    {
        public string Value { get; set; }

        public TextControl Clone()
        {
            return (TextControl)MemberwiseClone();
        }
    }

    public class DateAndTimeControl
    {
        public string DisplayType { get; set; }
        public string DefaultType { get; set; }
        public Value Value { get; set; }

        public DateAndTimeControl Clone()
        {
            DateAndTimeControl ret = (DateAndTimeControl)MemberwiseClone();
            // Value has its own Clone and is copied here, not shared.
            ret.Value = (Value != null) ? Value.Clone() : null;
            return ret;
        }
    }
}
