/*
 * Converts stamp position settings between this facade and the page and date position messages of
 * IF.Common.PrintSettingNS. PrintStampPositionSelectable keeps one flag for each of nine
 * positions. Its Parse overloads clear every flag and then set the positions named in a list of
 * numeric strings. Its To methods write the set flags back as numeric strings in the fixed order
 * TopLeft to BottomRight. PrintStampPositionSetting pairs a default position, Bottom at
 * construction, with one selectable instance shared by the page and date overloads. Setting
 * Default through the property also makes that position selectable.
 */
using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// This class describes the stamp position selection.
    /// </summary>
    public class PrintStampPositionSelectable
    {
        /// <summary>
        /// Top Left
        /// </summary>
        private bool m_TopLeft;

        /// <summary>
        /// Top
        /// </summary>
        private bool m_Top;

        /// <summary>
        /// Top Right
        /// </summary>
        private bool m_TopRight;

        /// <summary>
        /// Left
        /// </summary>
        private bool m_Left;

        /// <summary>
        /// Center
        /// </summary>
        private bool m_Center;

        /// <summary>
        /// Right
        /// </summary>
        private bool m_Right;

        /// <summary>
        /// Bottom Left
        /// </summary>
        private bool m_BottomLeft;

        /// <summary>
        /// Bottom
        /// </summary>
        private bool m_Bottom;

        /// <summary>
        /// Bottom Right
        /// </summary>
        private bool m_BottomRight;

        /// <summary>
        /// Initialize member.
        /// </summary>
        public PrintStampPositionSelectable()
        {
            // initialize member.
            m_TopLeft = false;
            // Every position starts unselectable. Only Parse or the property setters turn flags
            // on.
            m_Top = false;
            m_TopRight = false;
            m_Left = false;
            m_Center = false;
            m_Right = false;
            m_BottomLeft = false;
            m_Bottom = false;
            m_BottomRight = false;
        }

        /// <summary>
        /// Sets values from PagePositionSelectionItem.
        /// </summary>
        /// <param name="source">PagePositionSelectionItem.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.PagePositionSelectionItem source)
        {
            // A null source throws before anything changes, so the earlier selection survives that
            // failure. Past this check every flag is cleared, so the parsed list fully replaces
            // the previous selection rather than adding to it. A null list, or one whose size text
            // is "0", ends the call with no position selectable.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set false.
            m_TopLeft = false;
            m_Top = false;
            m_TopRight = false;
            m_Left = false;
            m_Center = false;
            m_Right = false;
            m_BottomLeft = false;
            m_Bottom = false;
            m_BottomRight = false;

            // Set a value.
            if ((source.PagePositionModeList != null)
                    && (source.PagePositionModeList.ArraySize != "0"))
            {
                // ArraySize is compared as a string, so only the exact text "0" skips the loop.
                // Any other size lets the loop walk the PagePositionMode entries.
                foreach (string value in source.PagePositionModeList.PagePositionMode)
                {
                    // int.Parse throws on any entry that is not an int text. By then the flags are
                    // already cleared, so the instance keeps only the positions parsed before the
                    // bad entry. A number matching none of the nine cases is skipped silently, and
                    // a position listed twice just sets its flag twice.
                    switch ((PrintStampPositionType)int.Parse(value))
                    {
                        case PrintStampPositionType.TopLeft:
                            m_TopLeft = true;
                            break;
                        case PrintStampPositionType.Top:
                            m_Top = true;
                            break;
                        case PrintStampPositionType.TopRight:
                            m_TopRight = true;
                            break;
                        case PrintStampPositionType.Left:
                            m_Left = true;
                            break;
                        case PrintStampPositionType.Center:
                            m_Center = true;
                            break;
                        case PrintStampPositionType.Right:
                            m_Right = true;
                            break;
                        case PrintStampPositionType.BottomLeft:
                            m_BottomLeft = true;
                            break;
                        case PrintStampPositionType.Bottom:
                            m_Bottom = true;
                            break;
                        case PrintStampPositionType.BottomRight:
                            m_BottomRight = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets values from objects as PagePositionSelectionItem.
        /// </summary>
        /// <returns>Value.</returns>
        public IF.Common.PrintSettingNS.PagePositionSelectionItem ToPagePositionSelectionItem()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.PagePositionSelectionItem positionItem = new IF.Common.PrintSettingNS.PagePositionSelectionItem();

            // Instance generation.
            positionItem.PagePositionModeList = new IF.Common.PrintSettingNS.PagePositionModeList();

            // Create command string to set.
            if (m_TopLeft == true)
            {
                // The checks run in the fixed order TopLeft, Top, TopRight, Left, Center, Right,
                // BottomLeft, Bottom, BottomRight, so output order never depends on input order. A
                // list parsed as Center, TopLeft, Center is written back as TopLeft then Center,
                // each once.
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.TopLeft).ToString());
            }
            if (m_Top == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.Top).ToString());
            }
            if (m_TopRight == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.TopRight).ToString());
            }
            if (m_Left == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.Left).ToString());
            }
            if (m_Center == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.Center).ToString());
            }
            if (m_Right == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.Right).ToString());
            }
            if (m_BottomLeft == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.BottomLeft).ToString());
            }
            if (m_Bottom == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.Bottom).ToString());
            }
            if (m_BottomRight == true)
            {
                positionItem.PagePositionModeList.Add(((int)PrintStampPositionType.BottomRight).ToString());
            }

            // The returned item always has a position list, possibly empty, never a null one. Each
            // call builds a fresh object, so editing the result leaves this instance unchanged.
            return positionItem;
        }

        /// <summary>
        /// Sets values from DatePositionSelectionItem.
        /// </summary>
        /// <param name="source">DatePositionSelectionItem.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.DatePositionSelectionItem source)
        {
            // Works like the page overload but reads DatePositionModeList, and it shares the same
            // nine flags. Parsing a date selection therefore discards whatever a page selection
            // set before, and the reverse holds too.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set false.
            m_TopLeft = false;
            m_Top = false;
            m_TopRight = false;
            m_Left = false;
            m_Center = false;
            m_Right = false;
            m_BottomLeft = false;
            m_Bottom = false;
            m_BottomRight = false;

            // Set a value.
            if ((source.DatePositionModeList != null)
                    && (source.DatePositionModeList.ArraySize != "0"))
            {
                // As with the page list, the size text is compared against "0" before the entries
                // are walked.
                foreach (string value in source.DatePositionModeList.DatePositionMode)
                {
                    // A non-int entry throws, and positions this switch does not name are ignored,
                    // matching the page overload.
                    switch ((PrintStampPositionType)int.Parse(value))
                    {
                        case PrintStampPositionType.TopLeft:
                            m_TopLeft = true;
                            break;
                        case PrintStampPositionType.Top:
                            m_Top = true;
                            break;
                        case PrintStampPositionType.TopRight:
                            m_TopRight = true;
                            break;
                        case PrintStampPositionType.Left:
                            m_Left = true;
                            break;
                        case PrintStampPositionType.Center:
                            m_Center = true;
                            break;
                        case PrintStampPositionType.Right:
                            m_Right = true;
                            break;
                        case PrintStampPositionType.BottomLeft:
                            m_BottomLeft = true;
                            break;
                        case PrintStampPositionType.Bottom:
                            m_Bottom = true;
                            break;
                        case PrintStampPositionType.BottomRight:
                            m_BottomRight = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets values from objects as DatePositionSelectionItem.
        /// </summary>
        /// <returns>Value.</returns>
        public IF.Common.PrintSettingNS.DatePositionSelectionItem ToDatePositionSelectionItem()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.DatePositionSelectionItem positionItem = new IF.Common.PrintSettingNS.DatePositionSelectionItem();

            // Instance generation.
            positionItem.DatePositionModeList = new IF.Common.PrintSettingNS.DatePositionModeList();

            // Create command string to set.
            if (m_TopLeft == true)
            {
                // The same fixed order as the page output is used, so page and date lists built
                // from one instance are identical apart from their container type.
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.TopLeft).ToString());
            }
            if (m_Top == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.Top).ToString());
            }
            if (m_TopRight == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.TopRight).ToString());
            }
            if (m_Left == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.Left).ToString());
            }
            if (m_Center == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.Center).ToString());
            }
            if (m_Right == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.Right).ToString());
            }
            if (m_BottomLeft == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.BottomLeft).ToString());
            }
            if (m_Bottom == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.Bottom).ToString());
            }
            if (m_BottomRight == true)
            {
                positionItem.DatePositionModeList.Add(((int)PrintStampPositionType.BottomRight).ToString());
            }

            // A new item is returned on every call, built from the flags as they are at that
            // moment.
            return positionItem;
        }

        /// <summary>
        /// Gets or sets the Top Left.
        /// </summary>
        public bool TopLeft
        {
            get
            {
                // The property setters change only their own flag and do not touch the default
                // position held by the owning setting.
                return m_TopLeft;
            }
            set
            {
                m_TopLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the Top.
        /// </summary>
        public bool Top
        {
            get
            {
                return m_Top;
            }
            set
            {
                m_Top = value;
            }
        }

        /// <summary>
        /// Gets or sets the Top Right.
        /// </summary>
        public bool TopRight
        {
            get
            {
                return m_TopRight;
            }
            set
            {
                m_TopRight = value;
            }
        }

        /// <summary>
        /// Gets or sets the Left.
        /// </summary>
        public bool Left
        {
            get
            {
                return m_Left;
            }
            set
            {
                m_Left = value;
            }
        }

        /// <summary>
        /// Gets or sets the Center.
        /// </summary>
        public bool Center
        {
            get
            {
                return m_Center;
            }
            set
            {
                m_Center = value;
            }
        }

        /// <summary>
        /// Gets or sets the Right.
        /// </summary>
        public bool Right
        {
            get
            {
                return m_Right;
            }
            set
            {
                m_Right = value;
            }
        }

        /// <summary>
        /// Gets or sets the Bottom Left.
        /// </summary>
        public bool BottomLeft
        {
            get
            {
                return m_BottomLeft;
            }
            set
            {
                m_BottomLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the Bottom.
        /// </summary>
        public bool Bottom
        {
            get
            {
                return m_Bottom;
            }
            set
            {
                m_Bottom = value;
            }
        }

        /// <summary>
        /// Gets or sets the Bottom Right.
        /// </summary>
        public bool BottomRight
        {
            get
            {
                return m_BottomRight;
            }
            set
            {
                m_BottomRight = value;
            }
        }
    }

    /// <summary>
    /// This class describes the stamp position settings.
    /// </summary>
    public class PrintStampPositionSetting
    {
        /// <summary>
        /// Default stamp position
        /// </summary>
        private PrintStampPositionType m_Default;

        /// <summary>
        /// The selectable stamp positions
        /// </summary>
        private PrintStampPositionSelectable m_Selectable;

        /// <summary>
        /// Initialize member.
        /// </summary>
        public PrintStampPositionSetting()
        {
            // initialize member.
            m_Default = PrintStampPositionType.Bottom;
            // The default starts as Bottom, but the Bottom flag stays false. The field is assigned
            // directly, so the setter's step that turns on the matching flag does not run here.
            m_Selectable = new PrintStampPositionSelectable();
        }

        /// <summary>
        /// Sets values from PagePosition.
        /// </summary>
        /// <param name="source">PagePosition.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.PagePosition source)
        {
            // A null source throws. A null Value leaves the current default in place, and a null
            // PagePositionSelectionItem leaves the current flags in place, so a message that
            // carries only one of the two updates just that one.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set a value.
            if (source.Value != null)
            {
                int tmp = 0;
                // Value text that is not an int maps to Undefined instead of throwing, unlike the
                // selection entries, which use int.Parse.
                if (int.TryParse(source.Value, out tmp))
                {
                    // An int that names no member of PrintStampPositionType also maps to
                    // Undefined, so a position number this enum does not declare is still accepted
                    // when read and shows as Undefined in the getter.
                    if (Enum.IsDefined(typeof(PrintStampPositionType), tmp))
                    {
                        m_Default = (PrintStampPositionType)(tmp);
                    }
                    else
                    {
                        m_Default = PrintStampPositionType.Undefined;
                    }
                }
                else
                {
                    m_Default = PrintStampPositionType.Undefined;
                }
            }


            // Set the selectable values.
            if (source.PagePositionSelectionItem != null)
            {
                // Parses into the existing selectable instance, so references already taken from
                // Selectable see the update.
                m_Selectable.Parse(source.PagePositionSelectionItem);
            }
        }

        /// <summary>
        /// Gets values from objects as PagePosition.
        /// </summary>
        /// <returns>PagePosition.</returns>
        public IF.Common.PrintSettingNS.PagePosition ToPagePosition()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.PagePosition positionItem = new IF.Common.PrintSettingNS.PagePosition();

            // Create command string to set.
            positionItem.Value = ((int)(m_Default)).ToString();

            // Create command string to set.
            positionItem.PagePositionSelectionItem = m_Selectable.ToPagePositionSelectionItem();

            // The default is written as its enum number as decimal text, Undefined included. A
            // position number that was read as Undefined therefore goes back out as Undefined's
            // number, not the original text. The selection is rebuilt from the shared flags.
            return positionItem;
        }

        /// <summary>
        /// Sets values from DatePosition.
        /// </summary>
        /// <param name="source">DatePosition.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.DatePosition source)
        {
            // Mirrors the page overload for the date position message. Both write the same default
            // field and the same shared flags.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set a value.
            if (source.Value != null)
            {
                int tmp = 0;
                if (int.TryParse(source.Value, out tmp))
                {
                    if (Enum.IsDefined(typeof(PrintStampPositionType), tmp))
                    {
                        m_Default = (PrintStampPositionType)(tmp);
                    }
                    else
                    {
                        m_Default = PrintStampPositionType.Undefined;
                    }
                }
                else
                {
                    m_Default = PrintStampPositionType.Undefined;
                }
            }


            // Set the selectable values.
            if (source.DatePositionSelectionItem != null)
            {
                // Skipped when the date message has no selection item, which keeps the earlier
                // flags.
                m_Selectable.Parse(source.DatePositionSelectionItem);
            }
        }

        /// <summary>
        /// Gets values from objects as DatePosition.
        /// </summary>
        /// <returns>DatePosition.</returns>
        public IF.Common.PrintSettingNS.DatePosition ToDatePosition()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.DatePosition positionItem = new IF.Common.PrintSettingNS.DatePosition();

            // Create command string to set.
            positionItem.Value = ((int)(m_Default)).ToString();

            // Create command string to set.
            positionItem.DatePositionSelectionItem = m_Selectable.ToDatePositionSelectionItem();

            // Each call returns a new DatePosition built from the current default and flags.
            return positionItem;
        }

        /// <summary>
        /// Gets or sets the default stamp position.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">set value is Undefined.</exception>
        public PrintStampPositionType Default
        {
            set
            {
                // A default position is also made selectable. Other flags are never cleared here:
                // setting Top and then Center as the default leaves both Top and Center
                // selectable, with Center as the default.
                switch (value)
                {
                    case PrintStampPositionType.Bottom:
                        m_Selectable.Bottom = true;
                        break;
                    case PrintStampPositionType.BottomLeft:
                        m_Selectable.BottomLeft = true;
                        break;
                    case PrintStampPositionType.BottomRight:
                        m_Selectable.BottomRight = true;
                        break;
                    case PrintStampPositionType.Center:
                        m_Selectable.Center = true;
                        break;
                    case PrintStampPositionType.Left:
                        m_Selectable.Left = true;
                        break;
                    case PrintStampPositionType.Right:
                        m_Selectable.Right = true;
                        break;
                    case PrintStampPositionType.Top:
                        m_Selectable.Top = true;
                        break;
                    case PrintStampPositionType.TopLeft:
                        m_Selectable.TopLeft = true;
                        break;
                    case PrintStampPositionType.TopRight:
                        m_Selectable.TopRight = true;
                        break;
                }
                // Undefined has no case above, so it turns on no flag, and the throw then also
                // keeps the previous default. Undefined can reach the default only through Parse.
                if (value == PrintStampPositionType.Undefined)
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");

                // A cast number that names no member passes both the switch and the Undefined
                // check, so it is stored here without turning on any flag.
                m_Default = value;
            }
            get
            {
                return m_Default;
            }
        }

        /// <summary>
        /// Retrieves the selectable stamp positions.
        /// </summary>
        /// <value>The selectable stamp positions</value>
        public PrintStampPositionSelectable Selectable
        {
            get
            {
                // Returns the same instance every time, not a copy, so changes made through it
                // flow into the next To call and can be replaced by the next Parse.
                return m_Selectable;
            }
        }
    }
}
