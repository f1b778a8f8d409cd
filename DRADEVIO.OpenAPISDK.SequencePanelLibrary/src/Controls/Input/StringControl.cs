using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// This class represents a string input control.
    /// </summary>
    public class StringControl : InputControl
    {
        /// <summary>
        /// Length bounds for the input string; MinLength 0 allows an empty entry.
        /// </summary>
        private const int DEFAULT_MIN_LENGTH = 0;
        private const int DEFAULT_MAX_LENGTH = 64;

        private string m_Text;
        private AsteriskDisplayType m_AsteriskDisplayType;
        private KeyBoardType m_KeyBoardType;
        private int m_MaxLength;
        private int m_MinLength;

        /// <summary>
        /// Creates a string control instance.
        /// </summary>
        /// <remarks>
        /// Creates an empty string control.
        /// </remarks>
        public StringControl()
            : this("String", "String","Input value.")
        {
        }

        /// <summary>
        /// Creates a string control instance.
        /// </summary>
        /// <remarks>
        /// Creates a string control with specified id, name and message.
        /// </remarks>
        /// <param name="id">An identifier for the input control.</param>
        /// <param name="name">Name of the input control.</param>
        /// <param name="message">Message of the input control.</param>
        public StringControl(string id, string name, string message)
            : base(id, name, message)
        {
            m_Type = InputControlType.String;
            // Starts empty rather than null, so readers of Text see a string until a caller sets
            // null.
            m_Text = System.String.Empty;
            m_KeyBoardType = KeyBoardType.MFPLocation;
            m_AsteriskDisplayType = AsteriskDisplayType.InputValue;
            m_MinLength = DEFAULT_MIN_LENGTH;
            m_MaxLength = DEFAULT_MAX_LENGTH;
        }



        /// <summary>
        /// Gets or sets the string to be set to the edit box.
        /// </summary>
        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// Gets or sets the display form which sets to the 
        /// edit box from this parameter.
        /// </summary>
        public AsteriskDisplayType AsteriskDisplayType
        {
            get { return m_AsteriskDisplayType; }
            set { m_AsteriskDisplayType = value; }
        }

        /// <summary>
        /// Gets or sets the input character string formats.
        /// </summary>
        public KeyBoardType KeyBoardType
        {
            get { return m_KeyBoardType; }
            set { m_KeyBoardType = value; }
        }

        /// <summary>
        /// Gets or sets the maximum length of the input character string.
        /// </summary>
        public int MaxLength
        {
            get { return m_MaxLength; }
            // Stored as given; nothing here checks MaxLength against MinLength or the length of
            // Text.
            set { m_MaxLength = value; }
        }

        /// <summary>
        /// Gets or sets the minimum length of the input character string.
        /// </summary>
        public int MinLength
        {
            get { return m_MinLength; }
            set { m_MinLength = value; }
        }
    }
}
