/*
 * Describes one screen control as twenty members: nine strings, an icon, a custom screen update
 * setting and nine variant control objects. It has a copying Clone and a member-by-member Equals.
 * Both methods handle every member separately, and nothing here ties the Type string to which
 * variant object is set, so several variants or none may be present at once. The properties store
 * and return references without copying, so Clone is how to get an object that can be edited
 * without affecting the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    /// <summary>This class has a definition of the Control.</summary>
    public class Control
    {
        /// <summary>
        /// The nine string members, Type included, are compared with string equality in Equals and
        /// copied by reference in Clone.
        /// </summary>
        private string m_Name;
        private string m_CustomName;
        private string m_Message;
        private string m_ShortMessage;
        private string m_ID;
        private string m_MeaningType;
        private string m_UsageType;
        private string m_EditType;
        /// <summary>
        /// Icon and the custom screen update setting are objects that Clone copies through their
        /// own Clone and Equals compares through their own Equals.
        /// </summary>
        private IconNS.Icon m_Icon;
        private CustomScreenUpdateSetting m_CustomScreenUpdateSetting;
        private string m_Type;
        /// <summary>
        /// There is one field per control variant, each either null or an object of that variant.
        /// Clone and Equals visit all nine in declaration order.
        /// </summary>
        private StringControl m_StringControl;
        private NumericControl m_NumericControl;
        private ToggleControl m_ToggleControl;
        private DateAndTimeControl m_DateAndTimeControl;
        private TextControl m_TextControl;
        private StaticSelectionControl m_StaticSelectionControl;
        private DynamicSelectionControl m_DynamicSelectionControl;
        private StringSelectionControl m_StringSelectionControl;
        /// <summary>
        /// To be handled like the others, any further variant needs its own field, constructor
        /// line, Clone block and pair of Equals tests.
        /// </summary>
        private SearchStringControl m_SearchStringControl;

        /// <summary>This is an initialize method of Control.</summary>
        public Control()
        {
            // Sets the eleven object members to null explicitly, and the nine strings start null
            // by default. A new Control therefore has every member null, and two fresh Controls
            // are Equal.
            m_Icon = null;
            m_CustomScreenUpdateSetting = null;
            m_StringControl = null;
            m_NumericControl = null;
            m_ToggleControl = null;
            m_DateAndTimeControl = null;
            m_TextControl = null;
            m_StaticSelectionControl = null;
            m_DynamicSelectionControl = null;
            m_StringSelectionControl = null;
            m_SearchStringControl = null;
        }

        /// <summary>Clone Method</summary>
        public Control Clone()
        {
            // Starts from a new Control whose object members are all null, so a null member in the
            // source stays null in the copy without needing an else branch.
            Control control = new Control();

            // Strings are immutable in .NET, so copying their references keeps these members
            // independent of the source.
            control.Name                        = m_Name;
            control.CustomName                  = m_CustomName;
            control.Message                     = m_Message;
            control.ShortMessage                = m_ShortMessage;
            control.ID                          = m_ID;
            control.MeaningType                 = m_MeaningType;
            control.UsageType                   = m_UsageType;
            control.EditType                    = m_EditType;
            // Each object member is copied through its own Clone only when present. Assigning a
            // different Icon or variant object to the clone leaves the source's member untouched,
            // and changes inside it are kept apart as far as that member's Clone copies.
            if (m_Icon != null)
            {
                control.Icon                        = m_Icon.Clone();
            }
            if (m_CustomScreenUpdateSetting != null)
            {
                control.CustomScreenUpdateSetting   = m_CustomScreenUpdateSetting.Clone();
            }
            control.Type                        = m_Type;
            if (m_StringControl != null)
            {
                control.StringControl               = m_StringControl.Clone();
            }
            if (m_NumericControl != null)
            {
                control.NumericControl              = m_NumericControl.Clone();
            }
            if (m_ToggleControl != null)
            {
                control.ToggleControl               = m_ToggleControl.Clone();
            }
            if (m_DateAndTimeControl != null)
            {
                control.DateAndTimeControl          = m_DateAndTimeControl.Clone();
            }
            if (m_TextControl != null)
            {
                control.TextControl                 = m_TextControl.Clone();
            }
            if (m_StaticSelectionControl != null)
            {
                control.StaticSelectionControl      = m_StaticSelectionControl.Clone();
            }
            if (m_DynamicSelectionControl != null)
            {
                control.DynamicSelectionControl     = m_DynamicSelectionControl.Clone();
            }
            if (m_StringSelectionControl != null)
            {
                control.StringSelectionControl      = m_StringSelectionControl.Clone();
            }
            if (m_SearchStringControl != null)
            {
                control.SearchStringControl         = m_SearchStringControl.Clone();
            }
            return control;
        }

        /// <summary>Equals Method</summary>
        /// <param name="obj">A Control to set</param>
        public bool Equals(Control obj)
        {
            // This is an overload that takes a Control, not an override of object.Equals. A null
            // argument returns false, and object-typed calls use object.Equals instead.
            if (obj != null)
            {
                // Every member goes through the same two tests in declaration order. The first
                // fails when exactly one side is null, and the second calls the argument member's
                // Equals when both are set. The method returns false at the first mismatch.
                if(m_Name == null && obj.Name != null || m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if(m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
                {
                    return false;
                }
                if(m_CustomName == null && obj.CustomName != null || m_CustomName != null && obj.CustomName == null)
                {
                    return false;
                }
                if(m_CustomName != null && obj.CustomName != null && !obj.CustomName.Equals(m_CustomName))
                {
                    return false;
                }
                if(m_Message == null && obj.Message != null || m_Message != null && obj.Message == null)
                {
                    return false;
                }
                if(m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message))
                {
                    return false;
                }
                if(m_ShortMessage == null && obj.ShortMessage != null || m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if(m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage))
                {
                    return false;
                }
                if(m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if(m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if(m_MeaningType == null && obj.MeaningType != null || m_MeaningType != null && obj.MeaningType == null)
                {
                    return false;
                }
                if(m_MeaningType != null && obj.MeaningType != null && !obj.MeaningType.Equals(m_MeaningType))
                {
                    return false;
                }
                if(m_UsageType == null && obj.UsageType != null || m_UsageType != null && obj.UsageType == null)
                {
                    return false;
                }
                if(m_UsageType != null && obj.UsageType != null && !obj.UsageType.Equals(m_UsageType))
                {
                    return false;
                }
                if(m_EditType == null && obj.EditType != null || m_EditType != null && obj.EditType == null)
                {
                    return false;
                }
                if(m_EditType != null && obj.EditType != null && !obj.EditType.Equals(m_EditType))
                {
                    return false;
                }
                // From here on the members are objects, so a match depends on each type's own
                // Equals. Overload resolution picks an Equals that takes that type if one exists,
                // and falls back to object.Equals otherwise.
                if(m_Icon == null && obj.Icon != null || m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                if(m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon))
                {
                    return false;
                }
                if(m_CustomScreenUpdateSetting == null && obj.CustomScreenUpdateSetting != null || m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting == null)
                {
                    return false;
                }
                if(m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting != null && !obj.CustomScreenUpdateSetting.Equals(m_CustomScreenUpdateSetting))
                {
                    return false;
                }
                if(m_Type == null && obj.Type != null || m_Type != null && obj.Type == null)
                {
                    return false;
                }
                // Type is a plain string compared like the others, and its value is not checked
                // against the variant objects.
                if(m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
                {
                    return false;
                }
                // Two Controls with the same Type but different variants set fail here or at a
                // later null test. For example, one with only StringControl and one with only
                // NumericControl fail at this test.
                if(m_StringControl == null && obj.StringControl != null || m_StringControl != null && obj.StringControl == null)
                {
                    return false;
                }
                if(m_StringControl != null && obj.StringControl != null && !obj.StringControl.Equals(m_StringControl))
                {
                    return false;
                }
                if(m_NumericControl == null && obj.NumericControl != null || m_NumericControl != null && obj.NumericControl == null)
                {
                    return false;
                }
                if(m_NumericControl != null && obj.NumericControl != null && !obj.NumericControl.Equals(m_NumericControl))
                {
                    return false;
                }
                if(m_ToggleControl == null && obj.ToggleControl != null || m_ToggleControl != null && obj.ToggleControl == null)
                {
                    return false;
                }
                if(m_ToggleControl != null && obj.ToggleControl != null && !obj.ToggleControl.Equals(m_ToggleControl))
                {
                    return false;
                }
                if(m_DateAndTimeControl == null && obj.DateAndTimeControl != null || m_DateAndTimeControl != null && obj.DateAndTimeControl == null)
                {
                    return false;
                }
                if(m_DateAndTimeControl != null && obj.DateAndTimeControl != null && !obj.DateAndTimeControl.Equals(m_DateAndTimeControl))
                {
                    return false;
                }
                if(m_TextControl == null && obj.TextControl != null || m_TextControl != null && obj.TextControl == null)
                {
                    return false;
                }
                if(m_TextControl != null && obj.TextControl != null && !obj.TextControl.Equals(m_TextControl))
                {
                    return false;
                }
                if(m_StaticSelectionControl == null && obj.StaticSelectionControl != null || m_StaticSelectionControl != null && obj.StaticSelectionControl == null)
                {
                    return false;
                }
                if(m_StaticSelectionControl != null && obj.StaticSelectionControl != null && !obj.StaticSelectionControl.Equals(m_StaticSelectionControl))
                {
                    return false;
                }
                if(m_DynamicSelectionControl == null && obj.DynamicSelectionControl != null || m_DynamicSelectionControl != null && obj.DynamicSelectionControl == null)
                {
                    return false;
                }
                if(m_DynamicSelectionControl != null && obj.DynamicSelectionControl != null && !obj.DynamicSelectionControl.Equals(m_DynamicSelectionControl))
                {
                    return false;
                }
                if(m_StringSelectionControl == null && obj.StringSelectionControl != null || m_StringSelectionControl != null && obj.StringSelectionControl == null)
                {
                    return false;
                }
                if(m_StringSelectionControl != null && obj.StringSelectionControl != null && !obj.StringSelectionControl.Equals(m_StringSelectionControl))
                {
                    return false;
                }
                if(m_SearchStringControl == null && obj.SearchStringControl != null || m_SearchStringControl != null && obj.SearchStringControl == null)
                {
                    return false;
                }
                if(m_SearchStringControl != null && obj.SearchStringControl != null && !obj.SearchStringControl.Equals(m_SearchStringControl))
                {
                    return false;
                }
                // Reached only when all twenty member pairs have matched.
                return true;
            }
            return false;
        }

        /// <summary>The name of control</summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            // The setters take any value, including null, without validation.
            set
            {
                m_Name = value;
            }
        }

        /// <summary>Custom name</summary>
        public string CustomName
        {
            get
            {
                return m_CustomName;
            }
            set
            {
                m_CustomName = value;
            }
        }

        /// <summary>Message</summary>
        public string Message
        {
            get
            {
                return m_Message;
            }
            set
            {
                m_Message = value;
            }
        }

        /// <summary>Short message.</summary>
        public string ShortMessage
        {
            get
            {
                return m_ShortMessage;
            }
            set
            {
                m_ShortMessage = value;
            }
        }

        /// <summary>ID</summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>Meaning type</summary>
        public string MeaningType
        {
            get
            {
                return m_MeaningType;
            }
            set
            {
                m_MeaningType = value;
            }
        }

        /// <summary>Usage type</summary>
        public string UsageType
        {
            get
            {
                return m_UsageType;
            }
            set
            {
                m_UsageType = value;
            }
        }

        /// <summary>Edit type</summary>
        public string EditType
        {
            get
            {
                return m_EditType;
            }
            set
            {
                m_EditType = value;
            }
        }

        /// <summary>Icon</summary>
        public IconNS.Icon Icon
        {
            get
            {
                return m_Icon;
            }
            set
            {
                m_Icon = value;
            }
        }

        /// <summary>Custom screen update settings.</summary>
        public CustomScreenUpdateSetting CustomScreenUpdateSetting
        {
            get
            {
                return m_CustomScreenUpdateSetting;
            }
            set
            {
                m_CustomScreenUpdateSetting = value;
            }
        }

        /// <summary> Control type.</summary>
        public string Type
        {
            get
            {
                return m_Type;
            }
            // Type can be set apart from the variant members, and setting it neither creates nor
            // clears any of them.
            set
            {
                m_Type = value;
            }
        }

        /// <summary>String control.</summary>
        public StringControl StringControl
        {
            get
            {
                return m_StringControl;
            }
            // The variant setters store the given reference, so later changes made to that object
            // through another reference show through this Control.
            set
            {
                m_StringControl = value;
            }
        }

        /// <summary>Numeric control.</summary>
        public NumericControl NumericControl
        {
            get
            {
                return m_NumericControl;
            }
            set
            {
                m_NumericControl = value;
            }
        }

        /// <summary>Toggle control.</summary>
        public ToggleControl ToggleControl
        {
            get
            {
                return m_ToggleControl;
            }
            set
            {
                m_ToggleControl = value;
            }
        }

        /// <summary>Date and time control.</summary>
        public DateAndTimeControl DateAndTimeControl
        {
            get
            {
                return m_DateAndTimeControl;
            }
            set
            {
                m_DateAndTimeControl = value;
            }
        }

        /// <summary>Text control.</summary>
        public TextControl TextControl
        {
            get
            {
                return m_TextControl;
            }
            set
            {
                m_TextControl = value;
            }
        }

        /// <summary>Static selection control.</summary>
        public StaticSelectionControl StaticSelectionControl
        {
            get
            {
                return m_StaticSelectionControl;
            }
            set
            {
                m_StaticSelectionControl = value;
            }
        }

        /// <summary>Dynamic selection control.</summary>
        public DynamicSelectionControl DynamicSelectionControl
        {
            get
            {
                return m_DynamicSelectionControl;
            }
            set
            {
                m_DynamicSelectionControl = value;
            }
        }

        /// <summary>String selection control.</summary>
        public StringSelectionControl StringSelectionControl
        {
            get
            {
                return m_StringSelectionControl;
            }
            set
            {
                m_StringSelectionControl = value;
            }
        }

        /// <summary>Search string control.</summary>
        public SearchStringControl SearchStringControl
        {
            get
            {
                return m_SearchStringControl;
            }
            set
            {
                m_SearchStringControl = value;
            }
        }
    }
}
