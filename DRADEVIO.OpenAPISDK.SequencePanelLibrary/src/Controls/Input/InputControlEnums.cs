using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// This enumeration represents how an input value is displayed.
    /// </summary>
    public enum AsteriskDisplayType
    {
        /// <summary>
        /// Members in this file start at 1, so a zero value of any of these enums is unnamed.
        /// </summary>
        InputValue = 1,
        Asterisk = 2,
        NoDisplayNotCheckAsterisk = 3,
        NoDisplayCheckAsterisk = 4,
    }

    /// <summary>
    /// This enumeration represents the default value type of a date and time input.
    /// </summary>
    public enum DateTimeDefaultType
    {
        Empty = 1,
        SpecifiedFormat = 2,
    }

    /// <summary>
    /// This enumeration represents the format of a date and time input.
    /// </summary>
    public enum DateTimeFormat
    {
        DateTime = 1,
        Date = 2,
        Time = 3,
        DateTime_TimeZone = 4,
    }

    /// <summary>
    /// This enumeration represents the edit type of an input item.
    /// </summary>
    public enum EditType
    {
        Show = 1,
        Hide = 2,
        Mandatory = 3,
        Protect = 4,
    }

    /// <summary>
    /// This enumeration represents the type of an input control.
    /// </summary>
    public enum InputControlType
    {
        /// <summary>
        /// The StringControl and StaticSelectionControl constructors set their m_Type to String and
        /// StaticSelection.
        /// </summary>
        String = 1,
        Numeric = 2,
        Toggle = 3,
        DateAndTime = 4,
        Text = 5,
        StaticSelection = 6,
        StaticMultipleSelection = 7,
        DynamicSelection = 8,
        StringSelection = 9,
        SearchString = 10,
        DynamicMultipleSelection = 11,
    }

    /// <summary>
    /// This enumeration represents whether an input changes the screen.
    /// </summary>
    public enum InputType
    {
        NoScreenChange = 1,
        ScreenChange = 2,
    }

    /// <summary>
    /// This enumeration represents the keyboard type of a string input.
    /// </summary>
    public enum KeyBoardType
    {
        Default = 0,
        MFPLocation = 1,
        ASCII = 2,
        AlphaNumeric = 3,
    }

    /// <summary>
    /// This enumeration represents the meaning of an input value.
    /// </summary>
    public enum MeaningType
    {
        Other = 1,
        UserName = 2,
        UserPassword = 3,
        Project = 4,
        ProjectPassword = 5,
        ServerName = 6,
        GroupNo = 7,
    }

    /// <summary>
    /// This enumeration represents where an input control is used.
    /// </summary>
    public enum UsageType
    {
        All = 1,
        Panal = 2,
        Host = 3,
    }
}
