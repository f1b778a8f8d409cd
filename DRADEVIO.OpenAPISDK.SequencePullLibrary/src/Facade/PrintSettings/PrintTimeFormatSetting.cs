using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// This class describes the print the time format selection.
    /// </summary>
    public class PrintTimeFormatSelectable
    {
        /// <summary>
        /// NotDisplay
        /// </summary>
        private bool m_NotDisplay;

        /// <summary>
        /// hm
        /// </summary>
        private bool m_hm;

        /// <summary>
        /// Hm
        /// </summary>
        private bool m_Hm;

        /// <summary>
        /// Initialize member.
        /// </summary>
        public PrintTimeFormatSelectable()
        {
            // initialize member.
            m_NotDisplay = false;
            m_hm = false;
            m_Hm = false;
        }

        /// <summary>
        /// Sets values from TimeKindSelectionItem.
        /// </summary>
        /// <param name="source">TimeKindSelectionItem.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.TimeKindSelectionItem source)
        {
            // Null is rejected before the three flags are cleared, so a failed call keeps the
            // earlier selection.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set false.
            m_NotDisplay = false;
            m_hm = false;
            m_Hm = false;

            // Set a value.
            if ((source.TimeKindModeList != null)
                    && (source.TimeKindModeList.ArraySize != "0"))
            {
                // Runs only when the list exists and ArraySize is not "0"; otherwise NotDisplay,
                // hm and Hm all stay false, since the reset above makes Parse replace the
                // selection.
                foreach (string value in source.TimeKindModeList.TimeKindMode)
                {
                    // int.Parse throws FormatException or OverflowException on bad text, leaving
                    // the flags set so far; numbers with no matching case are ignored and repeats
                    // change nothing.
                    switch ((PrintTimeFormatType)int.Parse(value))
                    {
                        case PrintTimeFormatType.NotDisplay:
                            m_NotDisplay = true;
                            break;
                        case PrintTimeFormatType.hm:
                            m_hm = true;
                            break;
                        case PrintTimeFormatType.Hm:
                            m_Hm = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets values from objects as TimeKindSelectionItem.
        /// </summary>
        /// <returns>Value.</returns>
        public IF.Common.PrintSettingNS.TimeKindSelectionItem ToTimeKindSelectionItem()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.TimeKindSelectionItem positionItem = new IF.Common.PrintSettingNS.TimeKindSelectionItem();

            // Instance generation.
            positionItem.TimeKindModeList = new IF.Common.PrintSettingNS.TimeKindModeList();

            // Create command string to set.
            if (m_NotDisplay == true)
            {
                // Entries are passed to Add in the fixed order NotDisplay, hm, Hm, each as the
                // enum integer in decimal; with no flag set the list is created but left empty.
                positionItem.TimeKindModeList.Add(((int)PrintTimeFormatType.NotDisplay).ToString());
            }
            if (m_hm == true)
            {
                positionItem.TimeKindModeList.Add(((int)PrintTimeFormatType.hm).ToString());
            }
            if (m_Hm == true)
            {
                positionItem.TimeKindModeList.Add(((int)PrintTimeFormatType.Hm).ToString());
            }

            return positionItem;
        }

        /// <summary>
        /// Sets values from JimonTimeKindSelectionItem.
        /// </summary>
        /// <param name="source">JimonTimeKindSelectionItem.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.JimonTimeKindSelectionItem source)
        {
            // Same rules as the TimeKindSelectionItem overload, reading JimonTimeKindModeList
            // instead.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set false.
            m_NotDisplay = false;
            m_hm = false;
            m_Hm = false;

            // Set a value.
            if ((source.JimonTimeKindModeList != null)
                    && (source.JimonTimeKindModeList.ArraySize != "0"))
            {
                foreach (string value in source.JimonTimeKindModeList.JimonTimeKindMode)
                {
                    switch ((PrintTimeFormatType)int.Parse(value))
                    {
                        case PrintTimeFormatType.NotDisplay:
                            m_NotDisplay = true;
                            break;
                        case PrintTimeFormatType.hm:
                            m_hm = true;
                            break;
                        case PrintTimeFormatType.Hm:
                            m_Hm = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets values from objects as JimonTimeKindSelectionItem.
        /// </summary>
        /// <returns>Value.</returns>
        public IF.Common.PrintSettingNS.JimonTimeKindSelectionItem ToJimonTimeKindSelectionItem()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.JimonTimeKindSelectionItem positionItem = new IF.Common.PrintSettingNS.JimonTimeKindSelectionItem();

            // Instance generation.
            positionItem.JimonTimeKindModeList = new IF.Common.PrintSettingNS.JimonTimeKindModeList();

            // Create command string to set.
            if (m_NotDisplay == true)
            {
                // Same numbers and order as the TimeKind list.
                positionItem.JimonTimeKindModeList.Add(((int)PrintTimeFormatType.NotDisplay).ToString());
            }
            if (m_hm == true)
            {
                positionItem.JimonTimeKindModeList.Add(((int)PrintTimeFormatType.hm).ToString());
            }
            if (m_Hm == true)
            {
                positionItem.JimonTimeKindModeList.Add(((int)PrintTimeFormatType.Hm).ToString());
            }

            return positionItem;
        }

        /// <summary>
        /// Gets or sets the NotDisplay.
        /// </summary>
        public bool NotDisplay
        {
            get
            {
                return m_NotDisplay;
            }
            set
            {
                m_NotDisplay = value;
            }
        }

        /// <summary>
        /// Gets or sets the hm.
        /// </summary>
        public bool hm
        {
            get
            {
                return m_hm;
            }
            set
            {
                m_hm = value;
            }
        }

        /// <summary>
        /// Gets or sets the Hm.
        /// </summary>
        public bool Hm
        {
            get
            {
                return m_Hm;
            }
            set
            {
                m_Hm = value;
            }
        }
    }

    /// <summary>
    /// This class describes the print time format setting.
    /// </summary>
    public class PrintTimeFormatSetting
    {
        /// <summary>
        /// Default print time format
        /// </summary>
        private PrintTimeFormatType m_Default;

        /// <summary>
        /// Setting value of the print time format
        /// </summary>
        private PrintTimeFormatSelectable m_Selectable;

        /// <summary>
        /// Initialize member.
        /// </summary>
        public PrintTimeFormatSetting()
        {
            // initialize member.
            m_Default = PrintTimeFormatType.NotDisplay;
            // NotDisplay starts as the default with nothing selectable; unlike the Default setter,
            // the constructor does not mark it, so a new instance writes an empty selection list.
            m_Selectable = new PrintTimeFormatSelectable();
        }

        /// <summary>
        /// Sets values from TimeKind.
        /// </summary>
        /// <param name="source">TimeKind.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.TimeKind source)
        {
            // TimeKind and JimonTimeKind both read into the same default and flags, so the later
            // Parse wins for every part it supplies.
            if (source == null)
            {
                // Argument exception occurs.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Set a value.
            if (source.Value != null)
            {
                // A null Value keeps the current default; non-integer text or a number
                // PrintTimeFormatType does not define becomes Undefined, which the setter would
                // refuse.
                int tmp = 0;
                if (int.TryParse(source.Value, out tmp))
                {
                    if (Enum.IsDefined(typeof(PrintTimeFormatType), tmp))
                    {
                        m_Default = (PrintTimeFormatType)(tmp);
                    }
                    else
                    {
                        m_Default = PrintTimeFormatType.Undefined;
                    }
                }
                else
                {
                    m_Default = PrintTimeFormatType.Undefined;
                }
            }


            // Set the selectable values.
            if (source.TimeKindSelectionItem != null)
            {
                // A null selection item keeps the earlier flags, and the parsed default is not
                // added to them.
                m_Selectable.Parse(source.TimeKindSelectionItem);
            }
        }

        /// <summary>
        /// Gets values from objects as TimeKind.
        /// </summary>
        /// <returns>TimeKind.</returns>
        public IF.Common.PrintSettingNS.TimeKind ToTimeKind()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.TimeKind positionItem = new IF.Common.PrintSettingNS.TimeKind();

            // Create command string to set.
            positionItem.Value = ((int)(m_Default)).ToString();

            // Create command string to set.
            positionItem.TimeKindSelectionItem = m_Selectable.ToTimeKindSelectionItem();

            // Built fresh on each call; an Undefined default is written as its enum integer.
            return positionItem;
        }

        /// <summary>
        /// Sets values from JimonTimeKind.
        /// </summary>
        /// <param name="source">JimonTimeKind.</param>
        /// <exception cref="SDKLibraryArgumentNullException">source is null.</exception>
        public void Parse(IF.Common.PrintSettingNS.JimonTimeKind source)
        {
            // Fills the same fields as the TimeKind overload, with the same null and Undefined
            // rules.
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
                    if (Enum.IsDefined(typeof(PrintTimeFormatType), tmp))
                    {
                        m_Default = (PrintTimeFormatType)(tmp);
                    }
                    else
                    {
                        m_Default = PrintTimeFormatType.Undefined;
                    }
                }
                else
                {
                    m_Default = PrintTimeFormatType.Undefined;
                }
            }


            // Set the selectable values.
            if (source.JimonTimeKindSelectionItem != null)
            {
                m_Selectable.Parse(source.JimonTimeKindSelectionItem);
            }
        }

        /// <summary>
        /// Gets values from objects as JimonTimeKind.
        /// </summary>
        /// <returns>JimonTimeKind.</returns>
        public IF.Common.PrintSettingNS.JimonTimeKind ToJimonTimeKind()
        {
            // Instance generation.
            IF.Common.PrintSettingNS.JimonTimeKind positionItem = new IF.Common.PrintSettingNS.JimonTimeKind();

            // Create command string to set.
            positionItem.Value = ((int)(m_Default)).ToString();

            // Create command string to set.
            positionItem.JimonTimeKindSelectionItem = m_Selectable.ToJimonTimeKindSelectionItem();

            return positionItem;
        }

        /// <summary>
        /// Gets or sets the default print time format.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">set value is Undefined.</exception>
        public PrintTimeFormatType Default
        {
            set
            {
                // The new default is marked selectable before it is stored; the earlier default's
                // flag stays set.
                switch (value)
                {
                    case PrintTimeFormatType.hm:
                        m_Selectable.hm = true;
                        break;
                    case PrintTimeFormatType.Hm:
                        m_Selectable.Hm = true;
                        break;
                    case PrintTimeFormatType.NotDisplay:
                        m_Selectable.NotDisplay = true;
                        break;

                }
                // Undefined matches no case, so the throw leaves both the flags and m_Default
                // unchanged.
                if (value == PrintTimeFormatType.Undefined)
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");

                m_Default = value;
            }
            get
            {
                return m_Default;
            }
        }

        /// <summary>
        /// Gets the setting value of the print time format.
        /// </summary>
        /// <value>Setting value of the print time format</value>
        public PrintTimeFormatSelectable Selectable
        {
            // Returns the held instance, not a copy, so changes through it reach what ToTimeKind
            // and ToJimonTimeKind write.
            get
            {
                return m_Selectable;
            }
        }
    }
}
