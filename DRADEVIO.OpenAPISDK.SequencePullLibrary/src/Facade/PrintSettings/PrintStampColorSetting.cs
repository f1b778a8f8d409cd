/*
 * Converts stamp color settings between this facade and the page and date color messages of
 * IF.Common.PrintSettingNS. PrintStampColorSelectable keeps one flag per color. Its Parse
 * overloads clear every flag and then turn on the ones named in a list of numeric strings. Its To
 * methods write the set flags back as strings in a fixed order. PrintStampColorSetting pairs a
 * default color with a single selectable instance that both the page and the date overloads read
 * and write, so parsing one form replaces the flags left by the other. Setting Default through the
 * property also turns on that color's flag.
 */
using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// This class describes the stamp color selection.
    /// </summary>
    public class PrintStampColorSelectable
    {
        /// <summary>
        /// Black
        /// </summary>
        private bool m_Black;

        /// <summary>
        /// Red
        /// </summary>
        private bool m_Red;

        /// <summary>
        /// Blue
        /// </summary>
        private bool m_Blue;

        /// <summary>
        /// Green
        /// </summary>
        private bool m_Green;

        /// <summary>
        /// Yellow
        /// </summary>
        private bool m_Yellow;

        /// <summary>
        /// Cyan
        /// </summary>
        private bool m_Cyan;

        /// <summary>
        /// Magenta
        /// </summary>
        private bool m_Magenta;

        /// <summary>
        /// Initialize member.
        /// </summary>
        public PrintStampColorSelectable()
        {
            // initialize member.
            m_Black = false;
            // A new instance has no selectable color until a message is parsed or flags are set
            // through the properties.
            m_Red = false;
            m_Blue = false;
            m_Green = false;
            m_Yellow = false;
            m_Cyan = false;
            m_Magenta = false;
        }

        /// <summary>
        /// Sets values from PageColorSelectionItem.
        /// </summary>
        /// <param name="source">PageColorSelectionItem.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.PageColorSelectionItem source)
        {
            // A null source throws before any flag changes. Otherwise every flag is cleared below,
            // so parsing replaces the previous selection instead of merging with it. A list that
            // is null, or whose size reads "0", leaves every color unselectable.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set false.
            m_Black = false;
            m_Red = false;
            m_Blue = false;
            m_Green = false;
            m_Yellow = false;
            m_Cyan = false;
            m_Magenta = false;

            // Set a value.
            if ((source.PageColorModeList != null)
                    && (source.PageColorModeList.ArraySize != "0"))
            {
                // The size is compared as text, so only the exact string "0" skips the loop. Any
                // other size lets the loop walk the entries themselves.
                foreach (string value in source.PageColorModeList.PageColorMode)
                {
                    // Each entry goes through int.Parse, which throws on text that is not an int.
                    // The flags are already cleared by then, so only the entries before the bad
                    // one are applied. A number that matches none of the seven color cases falls
                    // through the switch and is ignored, and a repeated entry just sets the same
                    // flag again.
                    switch ((PrintStampColorType)int.Parse(value))
                    {
                        case PrintStampColorType.Black:
                            m_Black = true;
                            break;
                        case PrintStampColorType.Red:
                            m_Red = true;
                            break;
                        case PrintStampColorType.Blue:
                            m_Blue = true;
                            break;
                        case PrintStampColorType.Green:
                            m_Green = true;
                            break;
                        case PrintStampColorType.Yellow:
                            m_Yellow = true;
                            break;
                        case PrintStampColorType.Cyan:
                            m_Cyan = true;
                            break;
                        case PrintStampColorType.Magenta:
                            m_Magenta = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets values from objects as PageColorSelectionItem.
        /// </summary>
        /// <returns>Value.</returns>
        public IF.Common.PrintSettingNS.PageColorSelectionItem ToPageColorSelectionItem()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.PageColorSelectionItem positionItem = new IF.Common.PrintSettingNS.PageColorSelectionItem();

            // Instance generation.
            positionItem.PageColorModeList = new IF.Common.PrintSettingNS.PageColorModeList();

            // Create command string to set.
            if (m_Black == true)
            {
                // Output order follows the order of these checks, not the order the entries were
                // parsed in. A list read as Red, Black, Red comes back as Black then Red, each
                // once. Each entry is the enum's number written as decimal text, the same form
                // Parse reads.
                positionItem.PageColorModeList.Add(((int)PrintStampColorType.Black).ToString());
            }
            if (m_Red == true)
            {
                positionItem.PageColorModeList.Add(((int)PrintStampColorType.Red).ToString());
            }
            if (m_Blue == true)
            {
                positionItem.PageColorModeList.Add(((int)PrintStampColorType.Blue).ToString());
            }
            if (m_Green == true)
            {
                positionItem.PageColorModeList.Add(((int)PrintStampColorType.Green).ToString());
            }
            if (m_Yellow == true)
            {
                positionItem.PageColorModeList.Add(((int)PrintStampColorType.Yellow).ToString());
            }
            if (m_Cyan == true)
            {
                positionItem.PageColorModeList.Add(((int)PrintStampColorType.Cyan).ToString());
            }
            if (m_Magenta == true)
            {
                positionItem.PageColorModeList.Add(((int)PrintStampColorType.Magenta).ToString());
            }

            // The returned item always carries a mode list, empty when no flag is set, rather than
            // a null list. A new object is built on every call, so later changes to it do not
            // touch this instance.
            return positionItem;
        }

        /// <summary>
        /// Sets values from DateColorSelectionItem.
        /// </summary>
        /// <param name="source">DateColorSelectionItem.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.DateColorSelectionItem source)
        {
            // Same rules as the page overload, and it writes to the same flags, so whichever of
            // the two is parsed last decides the selection.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set false.
            m_Black = false;
            m_Red = false;
            m_Blue = false;
            m_Green = false;
            m_Yellow = false;
            m_Cyan = false;
            m_Magenta = false;

            // Set a value.
            if ((source.DateColorModeList != null)
                    && (source.DateColorModeList.ArraySize != "0"))
            {
                foreach (string value in source.DateColorModeList.DateColorMode)
                {
                    // Entries that are not an int throw here too, and unknown numbers are skipped,
                    // just as in the page overload.
                    switch ((PrintStampColorType)int.Parse(value))
                    {
                        case PrintStampColorType.Black:
                            m_Black = true;
                            break;
                        case PrintStampColorType.Red:
                            m_Red = true;
                            break;
                        case PrintStampColorType.Blue:
                            m_Blue = true;
                            break;
                        case PrintStampColorType.Green:
                            m_Green = true;
                            break;
                        case PrintStampColorType.Yellow:
                            m_Yellow = true;
                            break;
                        case PrintStampColorType.Cyan:
                            m_Cyan = true;
                            break;
                        case PrintStampColorType.Magenta:
                            m_Magenta = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets values from objects as DateColorSelectionItem.
        /// </summary>
        /// <returns>Value.</returns>
        public IF.Common.PrintSettingNS.DateColorSelectionItem ToDateColorSelectionItem()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.DateColorSelectionItem positionItem = new IF.Common.PrintSettingNS.DateColorSelectionItem();

            // Instance generation.
            positionItem.DateColorModeList = new IF.Common.PrintSettingNS.DateColorModeList();

            // Create command string to set.
            if (m_Black == true)
            {
                // The date list is built in the same fixed color order as the page list, so both
                // forms built from one instance list the same colors in the same order.
                positionItem.DateColorModeList.Add(((int)PrintStampColorType.Black).ToString());
            }
            if (m_Red == true)
            {
                positionItem.DateColorModeList.Add(((int)PrintStampColorType.Red).ToString());
            }
            if (m_Blue == true)
            {
                positionItem.DateColorModeList.Add(((int)PrintStampColorType.Blue).ToString());
            }
            if (m_Green == true)
            {
                positionItem.DateColorModeList.Add(((int)PrintStampColorType.Green).ToString());
            }
            if (m_Yellow == true)
            {
                positionItem.DateColorModeList.Add(((int)PrintStampColorType.Yellow).ToString());
            }
            if (m_Cyan == true)
            {
                positionItem.DateColorModeList.Add(((int)PrintStampColorType.Cyan).ToString());
            }
            if (m_Magenta == true)
            {
                positionItem.DateColorModeList.Add(((int)PrintStampColorType.Magenta).ToString());
            }

            // A new item is built on each call from the current flags.
            return positionItem;
        }

        /// <summary>
        /// Gets or sets the Black.
        /// </summary>
        public bool Black
        {
            get
            {
                return m_Black;
            }
            set
            {
                m_Black = value;
            }
        }

        /// <summary>
        /// Gets or sets the Red.
        /// </summary>
        public bool Red
        {
            get
            {
                return m_Red;
            }
            set
            {
                m_Red = value;
            }
        }

        /// <summary>
        /// Gets or sets the Blue.
        /// </summary>
        public bool Blue
        {
            get
            {
                return m_Blue;
            }
            set
            {
                m_Blue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Green.
        /// </summary>
        public bool Green
        {
            get
            {
                return m_Green;
            }
            set
            {
                m_Green = value;
            }
        }

        /// <summary>
        /// Gets or sets the Yellow.
        /// </summary>
        public bool Yellow
        {
            get
            {
                return m_Yellow;
            }
            set
            {
                m_Yellow = value;
            }
        }

        /// <summary>
        /// Gets or sets the Cyan.
        /// </summary>
        public bool Cyan
        {
            get
            {
                return m_Cyan;
            }
            set
            {
                m_Cyan = value;
            }
        }

        /// <summary>
        /// Gets or sets the Magenta.
        /// </summary>
        public bool Magenta
        {
            get
            {
                return m_Magenta;
            }
            set
            {
                m_Magenta = value;
            }
        }
    }

    /// <summary>
    /// This class describes the stamp color settings.
    /// </summary>
    public class PrintStampColorSetting
    {
        /// <summary>
        /// Default stamp color
        /// </summary>
        private PrintStampColorType m_Default;

        /// <summary>
        /// The selectable stamp colors
        /// </summary>
        private PrintStampColorSelectable m_Selectable;

        /// <summary>
        /// Initialize member.
        /// </summary>
        public PrintStampColorSetting()
        {
            // initialize member.
            m_Default = PrintStampColorType.Black;
            // The default starts as Black while every selectable flag starts false. The
            // constructor assigns the field directly, so the setter's step that turns on the
            // matching flag does not run here.
            m_Selectable = new PrintStampColorSelectable();
        }

        /// <summary>
        /// Sets values from DateColor.
        /// </summary>
        /// <param name="source">DateColor.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.DateColor source)
        {
            // A null source throws. A null Value keeps the current default, and a null selection
            // item keeps the current flags, so a message that carries only one of the two parts
            // updates only that part.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set a value.
            if (source.Value != null)
            {
                int tmp = 0;
                // Text that is not an int becomes Undefined instead of throwing, unlike the
                // selection entries, which go through int.Parse.
                if (int.TryParse(source.Value, out tmp))
                {
                    // An int that names no member of PrintStampColorType is also stored as
                    // Undefined, so the Default getter can report a color number this enum does
                    // not declare without failing.
                    if (Enum.IsDefined(typeof(PrintStampColorType), tmp))
                    {
                        m_Default = (PrintStampColorType)(tmp);
                    }
                    else
                    {
                        m_Default = PrintStampColorType.Undefined;
                    }
                }
                else
                {
                    m_Default = PrintStampColorType.Undefined;
                }
            }


            // Set the selectable values.
            if (source.DateColorSelectionItem != null)
            {
                // The selection is parsed into the existing instance rather than a new one, so any
                // reference obtained earlier through Selectable sees the new flags.
                m_Selectable.Parse(source.DateColorSelectionItem);
            }
        }

        /// <summary>
        /// Gets values from objects as DateColor.
        /// </summary>
        /// <returns>DateColor.</returns>
        public IF.Common.PrintSettingNS.DateColor ToDateColor()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.DateColor positionItem = new IF.Common.PrintSettingNS.DateColor();

            // Create command string to set.
            positionItem.Value = ((int)(m_Default)).ToString();

            // Create command string to set.
            positionItem.DateColorSelectionItem = m_Selectable.ToDateColorSelectionItem();

            // The default is written as its enum number even when it is Undefined. A value that
            // was read as Undefined therefore goes back out as Undefined's number, not as the
            // original text.
            return positionItem;
        }

        /// <summary>
        /// Sets values from PageColor.
        /// </summary>
        /// <param name="source">PageColor.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.PageColor source)
        {
            // Mirrors the date overload for the page color message. Both overloads write the one
            // default field and the shared flags.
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
                    if (Enum.IsDefined(typeof(PrintStampColorType), tmp))
                    {
                        m_Default = (PrintStampColorType)(tmp);
                    }
                    else
                    {
                        m_Default = PrintStampColorType.Undefined;
                    }
                }
                else
                {
                    m_Default = PrintStampColorType.Undefined;
                }
            }


            // Set the selectable values.
            if (source.PageColorSelectionItem != null)
            {
                // Skipped when the page message has no selection item, so earlier flags survive.
                m_Selectable.Parse(source.PageColorSelectionItem);
            }
        }

        /// <summary>
        /// Gets values from objects as PageColor.
        /// </summary>
        /// <returns>PageColor.</returns>
        public IF.Common.PrintSettingNS.PageColor ToPageColor()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.PageColor positionItem = new IF.Common.PrintSettingNS.PageColor();

            // Create command string to set.
            positionItem.Value = ((int)(m_Default)).ToString();

            // Create command string to set.
            positionItem.PageColorSelectionItem = m_Selectable.ToPageColorSelectionItem();

            // The selection list is rebuilt from the shared flags on every call.
            return positionItem;
        }

        /// <summary>
        /// Gets or sets the default stamp color.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">set value is Undefined.</exception>
        public PrintStampColorType Default
        {
            set
            {
                // Each color default also turns on its own flag and never turns off any other.
                // After setting Red and then Blue as the default, both Red and Blue are selectable
                // and the default is Blue.
                switch (value)
                {
                    case PrintStampColorType.Black:
                        m_Selectable.Black = true;
                        break;
                    case PrintStampColorType.Blue:
                        m_Selectable.Blue = true;
                        break;
                    case PrintStampColorType.Cyan:
                        m_Selectable.Cyan = true;
                        break;
                    case PrintStampColorType.Green:
                        m_Selectable.Green = true;
                        break;
                    case PrintStampColorType.Magenta:
                        m_Selectable.Magenta = true;
                        break;
                    case PrintStampColorType.Red:
                        m_Selectable.Red = true;
                        break;
                    case PrintStampColorType.Yellow:
                        m_Selectable.Yellow = true;
                        break;
                }
                // Undefined matches no case above, so it changes no flag, and the throw also keeps
                // the old default. A cast number that names no member is neither a listed case nor
                // Undefined, so it is stored without turning on any flag.
                if (value == PrintStampColorType.Undefined)
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");

                m_Default = value;
            }
            get
            {
                return m_Default;
            }
        }

        /// <summary>
        /// Retrieves the selectable stamp colors.
        /// </summary>
        /// <value>The selectable stamp colors</value>
        public PrintStampColorSelectable Selectable
        {
            get
            {
                // Returns the live instance, not a copy. Changes made through it appear in the
                // next To call and can be overwritten by the next Parse.
                return m_Selectable;
            }
        }
    }

}
