/*
 * Holds print settings as a tree of plain data objects. PrintSetting carries an Entry string and
 * thirteen optional child settings; the smaller classes pair a Value or Protect string with child
 * objects, wrap a single mode list, or hold a string array. Each class has a parameterless
 * constructor that leaves its children null, a Clone that rebuilds the tree by calling each
 * non-null child's own Clone, and an Equals overload that walks the fields in declaration order
 * and returns false at the first null mismatch or unequal child. The array-backed list classes
 * grow and shrink by swapping in a new array on every Add or RemoveAt, and they report their
 * length as text through ArraySize. Every property has both a getter and a setter, and XmlElement
 * attributes on the arrays control how XmlSerializer writes them.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{


    /// <summary>
    /// Class to store the print settings.
    /// </summary>
    public class PrintSetting
    {
        #region member

        /// <summary>
        /// Plain string with no child object behind it. The constructor does not set it, so it
        /// starts as the runtime default null, like the other fields.
        /// </summary>
        private string m_Entry;
        /// <summary>
        /// This field and the twelve after it are optional child settings. Null means the setting
        /// is absent, and Clone and Equals both treat null as a distinct state rather than filling
        /// in a default object.
        /// </summary>
        private Copies m_Copies;
        private MediaSource m_MediaSource;
        private Duplex m_Duplex;
        private Color m_Color;
        private Staple m_Staple;
        private Punch m_Punch;
        private Assortment m_Assortment;
        private OutputStyle m_OutputStyle;
        private PageStamp m_PageStamp;
        private DateStamp m_DateStamp;
        private Jimon m_Jimon;
        private Paperfold m_Paperfold;
        private OutTray m_OutTray;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public PrintSetting()
        {
            // Sets every child to null. This matches what the runtime already does for reference
            // fields, so two freshly built PrintSetting objects compare equal, because Equals
            // finds every pair of fields null.
            m_Copies = null;
            m_MediaSource = null;
            m_Duplex = null;
            m_Color = null;
            m_Staple = null;
            m_Punch = null;
            m_Assortment = null;
            m_OutputStyle = null;
            m_PageStamp = null;
            m_DateStamp = null;
            m_Jimon = null;
            m_Paperfold = null;
            m_OutTray = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public PrintSetting Clone()
        {

            // Builds the copy through the public setters. Entry is assigned directly because
            // strings are immutable, so sharing the reference cannot let either side change the
            // other's text. Each child goes through its own Clone, so editing a child of the copy
            // leaves the original's child untouched.
            PrintSetting buf = new PrintSetting();
            buf.Entry = this.m_Entry;
            // A null child is skipped. The copy's field then keeps the null the constructor set,
            // so a setting that is absent here is also absent in the copy.
            if (this.m_Copies != null)
            {
                buf.Copies = this.m_Copies.Clone();
            }
            if (this.m_MediaSource != null)
            {
                buf.MediaSource = this.m_MediaSource.Clone();
            }
            if (this.m_Duplex != null)
            {
                buf.Duplex = this.m_Duplex.Clone();
            }
            if (this.m_Color != null)
            {
                buf.Color = this.m_Color.Clone();
            }
            if (this.m_Staple != null)
            {
                buf.Staple = this.m_Staple.Clone();
            }
            if (this.m_Punch != null)
            {
                buf.Punch = this.m_Punch.Clone();
            }
            if (this.m_Assortment != null)
            {
                buf.Assortment = this.m_Assortment.Clone();
            }
            if (this.m_OutputStyle != null)
            {
                buf.OutputStyle = this.m_OutputStyle.Clone();
            }
            if (this.m_PageStamp != null)
            {
                buf.PageStamp = this.m_PageStamp.Clone();
            }
            if (this.m_DateStamp != null)
            {
                buf.DateStamp = this.m_DateStamp.Clone();
            }
            if (this.m_Jimon != null)
            {
                buf.Jimon = this.m_Jimon.Clone();
            }
            if (this.m_Paperfold != null)
            {
                buf.Paperfold = this.m_Paperfold.Clone();
            }
            if (this.m_OutTray != null)
            {
                // This is the last child. After it, the copy holds its own instance for every
                // child that is non-null in this object and null for every other.
                buf.OutTray = this.m_OutTray.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(PrintSetting obj)
        {
            // A null argument is never equal, even when every field of this object is null.
            // Because this is an overload taking PrintSetting, it is chosen only when the
            // argument's static type is PrintSetting. A call through an object-typed reference
            // uses the inherited Object.Equals, which compares references.
            if (null == obj)
            {
                return false;
            }
            // This is the first of two checks per field: if exactly one side is null, the objects
            // are not equal. For example, m_Entry null and obj.Entry "A" returns false here
            // without any string comparison.
            if ((null == this.m_Entry && null != obj.Entry)
                || (null != this.m_Entry && null == obj.Entry))
            {
                return false;
            }
            // When both values are non-null they are compared by value. The call is made on obj's
            // field with this field as the argument, so the null test above must come first. When
            // both are null, neither check fires and the scan moves on to the next field.
            if ((null != this.m_Entry && null != obj.Entry)
                && (false == obj.Entry.Equals(this.m_Entry)))
            {
                return false;
            }
            // Copies and every later child use the same two-step test. The second step calls the
            // child type's own Equals, so how deep the comparison goes depends on each child's
            // implementation. Fields are checked in declaration order, and the first difference
            // returns.
            if ((null == this.m_Copies && null != obj.Copies)
                || (null != this.m_Copies && null == obj.Copies))
            {
                return false;
            }
            if ((null != this.m_Copies && null != obj.Copies)
                && (false == obj.Copies.Equals(this.m_Copies)))
            {
                return false;
            }
            if ((null == this.m_MediaSource && null != obj.MediaSource)
                || (null != this.m_MediaSource && null == obj.MediaSource))
            {
                return false;
            }
            if ((null != this.m_MediaSource && null != obj.MediaSource)
                && (false == obj.MediaSource.Equals(this.m_MediaSource)))
            {
                return false;
            }
            if ((null == this.m_Duplex && null != obj.Duplex)
                || (null != this.m_Duplex && null == obj.Duplex))
            {
                return false;
            }
            if ((null != this.m_Duplex && null != obj.Duplex)
                && (false == obj.Duplex.Equals(this.m_Duplex)))
            {
                return false;
            }
            if ((null == this.m_Color && null != obj.Color)
                || (null != this.m_Color && null == obj.Color))
            {
                return false;
            }
            if ((null != this.m_Color && null != obj.Color)
                && (false == obj.Color.Equals(this.m_Color)))
            {
                return false;
            }
            if ((null == this.m_Staple && null != obj.Staple)
                || (null != this.m_Staple && null == obj.Staple))
            {
                return false;
            }
            if ((null != this.m_Staple && null != obj.Staple)
                && (false == obj.Staple.Equals(this.m_Staple)))
            {
                return false;
            }
            if ((null == this.m_Punch && null != obj.Punch)
                || (null != this.m_Punch && null == obj.Punch))
            {
                return false;
            }
            if ((null != this.m_Punch && null != obj.Punch)
                && (false == obj.Punch.Equals(this.m_Punch)))
            {
                return false;
            }
            if ((null == this.m_Assortment && null != obj.Assortment)
                || (null != this.m_Assortment && null == obj.Assortment))
            {
                return false;
            }
            if ((null != this.m_Assortment && null != obj.Assortment)
                && (false == obj.Assortment.Equals(this.m_Assortment)))
            {
                return false;
            }
            if ((null == this.m_OutputStyle && null != obj.OutputStyle)
                || (null != this.m_OutputStyle && null == obj.OutputStyle))
            {
                return false;
            }
            if ((null != this.m_OutputStyle && null != obj.OutputStyle)
                && (false == obj.OutputStyle.Equals(this.m_OutputStyle)))
            {
                return false;
            }
            if ((null == this.m_PageStamp && null != obj.PageStamp)
                || (null != this.m_PageStamp && null == obj.PageStamp))
            {
                return false;
            }
            if ((null != this.m_PageStamp && null != obj.PageStamp)
                && (false == obj.PageStamp.Equals(this.m_PageStamp)))
            {
                return false;
            }
            if ((null == this.m_DateStamp && null != obj.DateStamp)
                || (null != this.m_DateStamp && null == obj.DateStamp))
            {
                return false;
            }
            if ((null != this.m_DateStamp && null != obj.DateStamp)
                && (false == obj.DateStamp.Equals(this.m_DateStamp)))
            {
                return false;
            }
            if ((null == this.m_Jimon && null != obj.Jimon)
                || (null != this.m_Jimon && null == obj.Jimon))
            {
                return false;
            }
            if ((null != this.m_Jimon && null != obj.Jimon)
                && (false == obj.Jimon.Equals(this.m_Jimon)))
            {
                return false;
            }
            if ((null == this.m_Paperfold && null != obj.Paperfold)
                || (null != this.m_Paperfold && null == obj.Paperfold))
            {
                return false;
            }
            if ((null != this.m_Paperfold && null != obj.Paperfold)
                && (false == obj.Paperfold.Equals(this.m_Paperfold)))
            {
                return false;
            }
            if ((null == this.m_OutTray && null != obj.OutTray)
                || (null != this.m_OutTray && null == obj.OutTray))
            {
                return false;
            }
            if ((null != this.m_OutTray && null != obj.OutTray)
                && (false == obj.OutTray.Equals(this.m_OutTray)))
            {
                return false;
            }
            // Reached only when all fourteen fields matched, each pair being either both null or
            // equal.
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Entry of this parameter
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        public string Entry
        {

            set
            {
                // Stores the value as given, with no validation, so null, empty or any text is
                // accepted and later compared exactly by Equals.
                m_Entry = value;
            }
            get
            {
                return m_Entry;
            }
        }

        /// <summary>
        /// The getter and setter hand out and store the same instance. A caller that changes a
        /// returned child changes this setting too; Clone gives a detached copy.
        /// </summary>
        public Copies Copies
        {

            set
            {
                m_Copies = value;
            }
            get
            {
                return m_Copies;
            }
        }

        /// <summary>
        /// Stored by reference like Copies. Setting it to null removes the media source from both
        /// Clone output and Equals comparisons.
        /// </summary>
        public MediaSource MediaSource
        {

            set
            {
                m_MediaSource = value;
            }
            get
            {
                return m_MediaSource;
            }
        }

        /// <summary>
        /// Stored by reference. Assigning the same Duplex instance to two PrintSetting objects
        /// makes them share it until one is cloned.
        /// </summary>
        public Duplex Duplex
        {

            set
            {
                m_Duplex = value;
            }
            get
            {
                return m_Duplex;
            }
        }

        /// <summary>
        /// Stored by reference. A null Color on one side and a non-null Color on the other makes
        /// Equals return false.
        /// </summary>
        public Color Color
        {

            set
            {
                m_Color = value;
            }
            get
            {
                return m_Color;
            }
        }

        /// <summary>
        /// Stored by reference with no checks. Null marks the staple setting as absent.
        /// </summary>
        public Staple Staple
        {

            set
            {
                m_Staple = value;
            }
            get
            {
                return m_Staple;
            }
        }

        /// <summary>
        /// Stored by reference with no checks. Null marks the punch setting as absent.
        /// </summary>
        public Punch Punch
        {

            set
            {
                m_Punch = value;
            }
            get
            {
                return m_Punch;
            }
        }

        /// <summary>
        /// Stored by reference. Clone copies it through Assortment.Clone only when it is non-null.
        /// </summary>
        public Assortment Assortment
        {

            set
            {
                m_Assortment = value;
            }
            get
            {
                return m_Assortment;
            }
        }

        /// <summary>
        /// Stored by reference. Equals delegates the comparison of two non-null values to
        /// OutputStyle.Equals.
        /// </summary>
        public OutputStyle OutputStyle
        {

            set
            {
                m_OutputStyle = value;
            }
            get
            {
                return m_OutputStyle;
            }
        }

        /// <summary>
        /// Stored by reference. Null marks the page stamp as absent.
        /// </summary>
        public PageStamp PageStamp
        {

            set
            {
                m_PageStamp = value;
            }
            get
            {
                return m_PageStamp;
            }
        }

        /// <summary>
        /// Stored by reference. Null marks the date stamp as absent.
        /// </summary>
        public DateStamp DateStamp
        {

            set
            {
                m_DateStamp = value;
            }
            get
            {
                return m_DateStamp;
            }
        }

        /// <summary>
        /// Stored by reference. Clone and Equals treat it like every other child.
        /// </summary>
        public Jimon Jimon
        {

            set
            {
                m_Jimon = value;
            }
            get
            {
                return m_Jimon;
            }
        }

        /// <summary>
        /// Holds the Paperfold type shown below, so PrintSetting.Clone and Equals recurse into its
        /// Protect string and its mode and value children.
        /// </summary>
        public Paperfold Paperfold
        {

            set
            {
                m_Paperfold = value;
            }
            get
            {
                return m_Paperfold;
            }
        }

        /// <summary>
        /// Last child field. It is stored by reference, and Clone copies it only when it is
        /// non-null.
        /// </summary>
        public OutTray OutTray
        {

            set
            {
                m_OutTray = value;
            }
            get
            {
                return m_OutTray;
            }
        }

        #endregion property
    }

    /// <summary>
    /// A growable list of strings backed by a plain array. The array is replaced, not resized in
    /// place, on each Add or RemoveAt, so every change costs a full copy. The array stays null
    /// until the first Add or until a caller assigns one.
    /// </summary>
    public class PaperfoldValueModeList
    {

        #region member

        /// <summary>
        /// Null and zero-length are different states. ArraySize reports "0" for both, but Equals
        /// treats a null array and an empty array as unequal.
        /// </summary>
        private string[] m_PaperfoldValueMode;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public PaperfoldValueModeList()
        {
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public PaperfoldValueModeList Clone()
        {

            // Copies into a new array of the same length, so a later Add or RemoveAt on either
            // list cannot affect the other. The strings themselves are shared, which is enough
            // because they are immutable. A null array stays null in the copy.
            PaperfoldValueModeList buf = new PaperfoldValueModeList();
            if (null != this.m_PaperfoldValueMode)
            {
                buf.PaperfoldValueMode = new string[this.m_PaperfoldValueMode.Length];
                for (int i = 0; i < this.m_PaperfoldValueMode.Length; i++)
                {
                    buf.PaperfoldValueMode[i] = this.m_PaperfoldValueMode[i];
                }
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(PaperfoldValueModeList obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            if (null != obj)
            {
                // A null array matches only a null array. A list emptied by RemoveAt holds a
                // zero-length array and therefore does not match a list that was never filled.
                if ((null == this.m_PaperfoldValueMode && null != obj.PaperfoldValueMode)
                    || (null != this.m_PaperfoldValueMode && null == obj.PaperfoldValueMode))
                {
                    return false;
                }
                if ((null != this.m_PaperfoldValueMode && null != obj.PaperfoldValueMode))
                {
                    // Different lengths end the comparison before any element is read. This also
                    // keeps the loop below from indexing past the end of obj's array.
                    if (this.m_PaperfoldValueMode.Length != obj.PaperfoldValueMode.Length)
                    {
                        return false;
                    }
                    // Order matters: element i is compared only with element i, so ["a","b"] and
                    // ["b","a"] are unequal. Null entries match only null entries, and non-null
                    // entries use ordinal, case-sensitive string equality.
                    for (int i = 0; i < this.m_PaperfoldValueMode.Length; i++)
                    {
                        if ((null == this.m_PaperfoldValueMode[i] && null != obj.PaperfoldValueMode[i])
                            || (null != this.m_PaperfoldValueMode[i] && null == obj.PaperfoldValueMode[i]))
                        {
                            return false;
                        }
                        if ((null != this.m_PaperfoldValueMode[i] && null != obj.PaperfoldValueMode[i])
                            && (false == obj.PaperfoldValueMode[i].Equals(this.m_PaperfoldValueMode[i])))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached when both arrays are null, or when both have the same length and equal
            // entries at every position.
            return true;
        }

        /// <summary>
        /// add.
        /// </summary>
        /// <param name="target">target.</param>
        /// <returns>new array index.</returns>
        public int Add(string target)
        {
            
            // A null array is first replaced by an empty one so the copy below works the same way.
            // The first Add therefore produces a one-element array and returns 0.
            if (this.m_PaperfoldValueMode == null)
            {
                this.m_PaperfoldValueMode = new string[0];
            }
            // Allocates one extra slot and copies the existing entries. For example, with
            // ["a","b"], buf gets length 3, "a" and "b" go to 0 and 1, target goes to 2, and Add
            // returns 2.
            string[] buf = new string[this.m_PaperfoldValueMode.Length + 1];
            for (int i = 0; i < this.m_PaperfoldValueMode.Length; i++)
            {
                // Skipping a null entry leaves that slot at the array's default null, so positions
                // and nulls are kept exactly as before.
                if (this.m_PaperfoldValueMode[i] != null)
                {
                    buf[i] = this.m_PaperfoldValueMode[i];
                }
            }
            // target is stored even when it is null, so Add(null) still grows the list by one.
            buf[this.m_PaperfoldValueMode.Length] = target;
            this.m_PaperfoldValueMode = buf;
            // The result is the old length, which is the index of the item just appended.
            return this.m_PaperfoldValueMode.Length - 1;
        }

        /// <summary>
        /// Deletes the array element at the specified index.<br/>
        /// </summary>
        /// <param name="target">Specify the array index to delete.</param>
        public void RemoveAt(int target)
        {
            // With no array there is nothing to remove, and the call returns without creating one.
            if (this.m_PaperfoldValueMode == null)
            {
                return;
            }
            // An out-of-range index, including any negative value, is ignored rather than thrown
            // on. The caller gets no signal; comparing ArraySize before and after shows whether
            // anything changed.
            if (target < 0 || target >= this.m_PaperfoldValueMode.Length)
            {
                return;
            }
            // index is the write position in the new array. For example, ["a","b","c"] with target
            // 1 gives buf length 2: i=0 writes "a" to buf[0], i=1 is skipped, and i=2 writes "c"
            // to buf[1].
            int index = 0;
            string[] buf = new string[this.m_PaperfoldValueMode.Length - 1];
            for (int i = 0; i < this.m_PaperfoldValueMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_PaperfoldValueMode[i] != null)
                    {
                        // Exactly one element, the target, is skipped, so index stays below
                        // buf.Length for every entry that is copied.
                        if (index < buf.Length)
                        {
                            buf[index] = this.m_PaperfoldValueMode[i];
                        }
                    }
                    // index advances even for null entries. A null therefore keeps its slot,
                    // shifted by one if it came after the target, instead of letting later items
                    // move over it.
                    index++;
                }
            }
            // Removing the only element leaves a zero-length array rather than null, which Equals
            // distinguishes from a list that was never filled.
            this.m_PaperfoldValueMode = buf;
        }

        #endregion method
        #region property

        /// <summary>
        /// Returns the array length.
        /// </summary>
        /// <remarks>
        /// Getter
        /// </remarks>
        public string ArraySize
        {

            // Computed from the array on each read and never stored. The result is the length as
            // decimal text, and "0" when the array is null.
            get
            {
                if (m_PaperfoldValueMode == null)
                {
                    return "0";
                }
                return m_PaperfoldValueMode.Length.ToString();
            }
            // The setter discards its value. Because the property has both accessors,
            // XmlSerializer writes it out; on reading back, the value is dropped and the count
            // again follows the array.
            set
            {
            }
        }

        /// <summary>
        /// Gets the value for this parameter.
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        [XmlElement("PaperfoldValueMode")]
        public string[] PaperfoldValueMode
        {

            // Stores the caller's array itself. Later writes the caller makes to that array show
            // up in this list until Add or RemoveAt swaps in a new array.
            set
            {
                m_PaperfoldValueMode = value;
            }
            // With the XmlElement attribute, XmlSerializer writes one PaperfoldValueMode element
            // per entry directly inside the list's element, with no wrapping array element.
            get
            {
                return m_PaperfoldValueMode;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Pairs a Value string with an optional PaperfoldSelectionItem. Clone and Equals follow the
    /// same null-aware, field-by-field pattern as PrintSetting.
    /// </summary>
    public class PaperfoldMode
    {
        #region member

        /// <summary>
        /// Starts null. Equals treats null and the empty string as different values.
        /// </summary>
        private string m_Value;
        private PaperfoldSelectionItem m_PaperfoldSelectionItem;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public PaperfoldMode()
        {
            // Leaves the selection item absent. Value is also null here, so two new instances
            // compare equal.
            m_PaperfoldSelectionItem = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public PaperfoldMode Clone()
        {

            // Value is shared as an immutable string. The selection item is copied through its own
            // Clone only when it is present.
            PaperfoldMode buf = new PaperfoldMode();
            buf.Value = this.m_Value;
            if (this.m_PaperfoldSelectionItem != null)
            {
                buf.PaperfoldSelectionItem = this.m_PaperfoldSelectionItem.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(PaperfoldMode obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // Value is compared first. String.Equals here is ordinal and case-sensitive, so "Fold"
            // and "fold" are unequal.
            if ((null == this.m_Value && null != obj.Value)
                || (null != this.m_Value && null == obj.Value))
            {
                return false;
            }
            if ((null != this.m_Value && null != obj.Value)
                && (false == obj.Value.Equals(this.m_Value)))
            {
                return false;
            }
            // The selection item must be null on both sides or present on both sides.
            if ((null == this.m_PaperfoldSelectionItem && null != obj.PaperfoldSelectionItem)
                || (null != this.m_PaperfoldSelectionItem && null == obj.PaperfoldSelectionItem))
            {
                return false;
            }
            // When both selection items are present, the result comes from
            // PaperfoldSelectionItem's own Equals.
            if ((null != this.m_PaperfoldSelectionItem && null != obj.PaperfoldSelectionItem)
                && (false == obj.PaperfoldSelectionItem.Equals(this.m_PaperfoldSelectionItem)))
            {
                return false;
            }
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Value of this parameter
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        public string Value
        {

            set
            {
                // Accepts any text or null with no validation.
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }

        /// <summary>
        /// Stored by reference. The caller and this object share the instance until Clone separates
        /// them.
        /// </summary>
        public PaperfoldSelectionItem PaperfoldSelectionItem
        {

            set
            {
                m_PaperfoldSelectionItem = value;
            }
            get
            {
                return m_PaperfoldSelectionItem;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Groups a Protect string with an optional mode and an optional value. This is the type held
    /// by PrintSetting's Paperfold field, so the outer Clone and Equals recurse through it.
    /// </summary>
    public class Paperfold
    {
        #region member

        /// <summary>
        /// Protect is kept as a plain string with no parsing here. Any text or null is stored and
        /// compared exactly.
        /// </summary>
        private string m_Protect;
        private PaperfoldMode m_PaperfoldMode;
        private PaperfoldValue m_PaperfoldValue;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public Paperfold()
        {
            // Both children start absent.
            m_PaperfoldMode = null;
            m_PaperfoldValue = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public Paperfold Clone()
        {

            // Copies Protect by reference and both children through their own Clone. The nesting
            // from PrintSetting to Paperfold to PaperfoldMode to PaperfoldSelectionItem is copied
            // level by level in this way.
            Paperfold buf = new Paperfold();
            buf.Protect = this.m_Protect;
            // An absent mode stays absent in the copy.
            if (this.m_PaperfoldMode != null)
            {
                buf.PaperfoldMode = this.m_PaperfoldMode.Clone();
            }
            // An absent value stays absent in the copy. A present value is copied by
            // PaperfoldValue.Clone.
            if (this.m_PaperfoldValue != null)
            {
                buf.PaperfoldValue = this.m_PaperfoldValue.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(Paperfold obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // Protect is compared first, with ordinal, case-sensitive string equality once both
            // sides are non-null.
            if ((null == this.m_Protect && null != obj.Protect)
                || (null != this.m_Protect && null == obj.Protect))
            {
                return false;
            }
            if ((null != this.m_Protect && null != obj.Protect)
                && (false == obj.Protect.Equals(this.m_Protect)))
            {
                return false;
            }
            // The mode must be null on both sides, or equal according to PaperfoldMode.Equals.
            if ((null == this.m_PaperfoldMode && null != obj.PaperfoldMode)
                || (null != this.m_PaperfoldMode && null == obj.PaperfoldMode))
            {
                return false;
            }
            if ((null != this.m_PaperfoldMode && null != obj.PaperfoldMode)
                && (false == obj.PaperfoldMode.Equals(this.m_PaperfoldMode)))
            {
                return false;
            }
            // The value is checked last, and its own Equals decides the result when both are
            // present.
            if ((null == this.m_PaperfoldValue && null != obj.PaperfoldValue)
                || (null != this.m_PaperfoldValue && null == obj.PaperfoldValue))
            {
                return false;
            }
            if ((null != this.m_PaperfoldValue && null != obj.PaperfoldValue)
                && (false == obj.PaperfoldValue.Equals(this.m_PaperfoldValue)))
            {
                return false;
            }
            // Reached only when Protect, mode and value all matched.
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Protect of this parameter
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        public string Protect
        {

            set
            {
                // Stored as given.
                m_Protect = value;
            }
            get
            {
                return m_Protect;
            }
        }

        /// <summary>
        /// Stored by reference, so changes made through the returned object affect this Paperfold.
        /// </summary>
        public PaperfoldMode PaperfoldMode
        {

            set
            {
                m_PaperfoldMode = value;
            }
            get
            {
                return m_PaperfoldMode;
            }
        }

        /// <summary>
        /// Stored by reference. Null marks the value as absent for Clone and Equals.
        /// </summary>
        public PaperfoldValue PaperfoldValue
        {

            set
            {
                m_PaperfoldValue = value;
            }
            get
            {
                return m_PaperfoldValue;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Pairs a Value string with an optional PageTypeSelectionItem. It has the same shape and the
    /// same Clone and Equals rules as PaperfoldMode.
    /// </summary>
    public class PageType
    {
        #region member

        /// <summary>
        /// Starts null. Equals compares it as ordinal text.
        /// </summary>
        private string m_Value;
        private PageTypeSelectionItem m_PageTypeSelectionItem;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public PageType()
        {
            // Leaves the selection item absent.
            m_PageTypeSelectionItem = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public PageType Clone()
        {

            // Value is shared. The selection item is deep-copied through its own Clone only when
            // it is present.
            PageType buf = new PageType();
            buf.Value = this.m_Value;
            if (this.m_PageTypeSelectionItem != null)
            {
                buf.PageTypeSelectionItem = this.m_PageTypeSelectionItem.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(PageType obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // A null Value on one side only makes the objects unequal. For example, null versus ""
            // returns false.
            if ((null == this.m_Value && null != obj.Value)
                || (null != this.m_Value && null == obj.Value))
            {
                return false;
            }
            if ((null != this.m_Value && null != obj.Value)
                && (false == obj.Value.Equals(this.m_Value)))
            {
                return false;
            }
            // The selection items must be both null or both present.
            if ((null == this.m_PageTypeSelectionItem && null != obj.PageTypeSelectionItem)
                || (null != this.m_PageTypeSelectionItem && null == obj.PageTypeSelectionItem))
            {
                return false;
            }
            // When both are present, PageTypeSelectionItem.Equals decides.
            if ((null != this.m_PageTypeSelectionItem && null != obj.PageTypeSelectionItem)
                && (false == obj.PageTypeSelectionItem.Equals(this.m_PageTypeSelectionItem)))
            {
                return false;
            }
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Value of this parameter
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        public string Value
        {

            set
            {
                // Stored without validation.
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }

        /// <summary>
        /// Stored by reference and shared with the caller.
        /// </summary>
        public PageTypeSelectionItem PageTypeSelectionItem
        {

            set
            {
                m_PageTypeSelectionItem = value;
            }
            get
            {
                return m_PageTypeSelectionItem;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Wraps a single PageStampCoverModeList. Its Clone and Equals only forward to the list's own
    /// Clone and Equals, with null handled first.
    /// </summary>
    public class PageStampCoverSelectionItem
    {
        #region member

        /// <summary>
        /// Null means no list at all, which is different from a list with an empty array.
        /// </summary>
        private PageStampCoverModeList m_PageStampCoverModeList;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public PageStampCoverSelectionItem()
        {
            // Starts with no list.
            m_PageStampCoverModeList = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public PageStampCoverSelectionItem Clone()
        {

            // A null list stays null. Otherwise the copy gets a separate list object from
            // PageStampCoverModeList.Clone.
            PageStampCoverSelectionItem buf = new PageStampCoverSelectionItem();
            if (this.m_PageStampCoverModeList != null)
            {
                buf.PageStampCoverModeList = this.m_PageStampCoverModeList.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(PageStampCoverSelectionItem obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // A present list never matches an absent one, even when the present list holds no
            // entries.
            if ((null == this.m_PageStampCoverModeList && null != obj.PageStampCoverModeList)
                || (null != this.m_PageStampCoverModeList && null == obj.PageStampCoverModeList))
            {
                return false;
            }
            // When both lists exist, the list's own Equals decides, including entry order.
            if ((null != this.m_PageStampCoverModeList && null != obj.PageStampCoverModeList)
                && (false == obj.PageStampCoverModeList.Equals(this.m_PageStampCoverModeList)))
            {
                return false;
            }
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Stored by reference. Add or RemoveAt called through the returned list changes this
        /// item's contents.
        /// </summary>
        public PageStampCoverModeList PageStampCoverModeList
        {

            set
            {
                m_PageStampCoverModeList = value;
            }
            get
            {
                return m_PageStampCoverModeList;
            }
        }

        #endregion property
    }

    /// <summary>
    /// An array-backed string list with the same Add, RemoveAt, Clone and Equals behaviour as
    /// PaperfoldValueModeList, applied to OutTrayMode entries.
    /// </summary>
    public class OutTrayModeList
    {

        #region member

        /// <summary>
        /// Null until the first Add or an assignment. ArraySize reports "0" for both null and
        /// empty.
        /// </summary>
        private string[] m_OutTrayMode;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public OutTrayModeList()
        {
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public OutTrayModeList Clone()
        {

            // The copy gets its own array of equal length, so resizing either list later leaves
            // the other intact.
            OutTrayModeList buf = new OutTrayModeList();
            if (null != this.m_OutTrayMode)
            {
                buf.OutTrayMode = new string[this.m_OutTrayMode.Length];
                for (int i = 0; i < this.m_OutTrayMode.Length; i++)
                {
                    buf.OutTrayMode[i] = this.m_OutTrayMode[i];
                }
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(OutTrayModeList obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            if (null != obj)
            {
                // A null array matches only another null array.
                if ((null == this.m_OutTrayMode && null != obj.OutTrayMode)
                    || (null != this.m_OutTrayMode && null == obj.OutTrayMode))
                {
                    return false;
                }
                if ((null != this.m_OutTrayMode && null != obj.OutTrayMode))
                {
                    // Unequal lengths return false before any element is read, which also keeps
                    // the loop inside obj's bounds.
                    if (this.m_OutTrayMode.Length != obj.OutTrayMode.Length)
                    {
                        return false;
                    }
                    // Entries are compared position by position. For example, ["x",null] equals
                    // ["x",null] but not [null,"x"].
                    for (int i = 0; i < this.m_OutTrayMode.Length; i++)
                    {
                        if ((null == this.m_OutTrayMode[i] && null != obj.OutTrayMode[i])
                            || (null != this.m_OutTrayMode[i] && null == obj.OutTrayMode[i]))
                        {
                            return false;
                        }
                        if ((null != this.m_OutTrayMode[i] && null != obj.OutTrayMode[i])
                            && (false == obj.OutTrayMode[i].Equals(this.m_OutTrayMode[i])))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// add.
        /// </summary>
        /// <param name="target">target.</param>
        /// <returns>new array index.</returns>
        public int Add(string target)
        {
            
            // The first Add on a null array starts from length 0, so it produces a one-element
            // array and returns 0.
            if (this.m_OutTrayMode == null)
            {
                this.m_OutTrayMode = new string[0];
            }
            // Every Add copies all existing entries. For example, from ["t1","t2","t3"], buf has
            // length 4, target lands at index 3, and Add returns 3.
            string[] buf = new string[this.m_OutTrayMode.Length + 1];
            for (int i = 0; i < this.m_OutTrayMode.Length; i++)
            {
                if (this.m_OutTrayMode[i] != null)
                {
                    buf[i] = this.m_OutTrayMode[i];
                }
            }
            // target is appended even if it is null.
            buf[this.m_OutTrayMode.Length] = target;
            this.m_OutTrayMode = buf;
            // Returns the old length, which is the new item's index.
            return this.m_OutTrayMode.Length - 1;
        }

        /// <summary>
        /// Deletes the array element at the specified index.<br/>
        /// </summary>
        /// <param name="target">Specify the array index to delete.</param>
        public void RemoveAt(int target)
        {
            // With no array there is nothing to remove, and none is created.
            if (this.m_OutTrayMode == null)
            {
                return;
            }
            // Indexes below 0 or at or beyond the length are ignored without an exception.
            if (target < 0 || target >= this.m_OutTrayMode.Length)
            {
                return;
            }
            // index tracks where the next kept entry goes. For example, ["p","q"] with target 0
            // gives buf length 1, and i=1 writes "q" to buf[0].
            int index = 0;
            string[] buf = new string[this.m_OutTrayMode.Length - 1];
            for (int i = 0; i < this.m_OutTrayMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_OutTrayMode[i] != null)
                    {
                        // Because exactly one position is skipped, index stays within buf for
                        // every entry that is kept.
                        if (index < buf.Length)
                        {
                            buf[index] = this.m_OutTrayMode[i];
                        }
                    }
                    // index advances even for null entries, so nulls keep their relative
                    // positions.
                    index++;
                }
            }
            // Removing the last remaining entry leaves a zero-length array, not null.
            this.m_OutTrayMode = buf;
        }

        #endregion method
        #region property

        /// <summary>
        /// Returns the array length.
        /// </summary>
        /// <remarks>
        /// Getter
        /// </remarks>
        public string ArraySize
        {

            // Computed from the array length on every read; "0" when the array is null.
            get
            {
                if (m_OutTrayMode == null)
                {
                    return "0";
                }
                return m_OutTrayMode.Length.ToString();
            }
            // The value is discarded, so deserialized or assigned counts never override the real
            // array length.
            set
            {
            }
        }

        /// <summary>
        /// Gets the value for this parameter.
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        [XmlElement("OutTrayMode")]
        public string[] OutTrayMode
        {

            // Stores the caller's array without copying it.
            set
            {
                m_OutTrayMode = value;
            }
            // With the XmlElement attribute, each entry is written as its own OutTrayMode element
            // with no wrapper element.
            get
            {
                return m_OutTrayMode;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Wraps one JimonOnModeList. Clone and Equals forward to the list after handling null.
    /// </summary>
    public class JimonOnSelectionItem
    {
        #region member

        /// <summary>
        /// Null means no list, which Equals distinguishes from an empty list.
        /// </summary>
        private JimonOnModeList m_JimonOnModeList;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public JimonOnSelectionItem()
        {
            // Starts with no list.
            m_JimonOnModeList = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public JimonOnSelectionItem Clone()
        {

            // The copy gets a list from JimonOnModeList.Clone, or stays null.
            JimonOnSelectionItem buf = new JimonOnSelectionItem();
            if (this.m_JimonOnModeList != null)
            {
                buf.JimonOnModeList = this.m_JimonOnModeList.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(JimonOnSelectionItem obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // A present list never matches an absent one.
            if ((null == this.m_JimonOnModeList && null != obj.JimonOnModeList)
                || (null != this.m_JimonOnModeList && null == obj.JimonOnModeList))
            {
                return false;
            }
            // When both lists exist, their own Equals decides the result.
            if ((null != this.m_JimonOnModeList && null != obj.JimonOnModeList)
                && (false == obj.JimonOnModeList.Equals(this.m_JimonOnModeList)))
            {
                return false;
            }
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Stored by reference and shared with the caller.
        /// </summary>
        public JimonOnModeList JimonOnModeList
        {

            set
            {
                m_JimonOnModeList = value;
            }
            get
            {
                return m_JimonOnModeList;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Array-backed string list for JimonEffectMode entries. It follows the same
    /// reallocate-on-change rules as the other mode lists in this file.
    /// </summary>
    public class JimonEffectModeList
    {

        #region member

        /// <summary>
        /// Stays null until a first Add or an assignment.
        /// </summary>
        private string[] m_JimonEffectMode;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public JimonEffectModeList()
        {
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public JimonEffectModeList Clone()
        {

            // A new array of equal length is filled entry by entry, and the strings are shared.
            JimonEffectModeList buf = new JimonEffectModeList();
            if (null != this.m_JimonEffectMode)
            {
                buf.JimonEffectMode = new string[this.m_JimonEffectMode.Length];
                for (int i = 0; i < this.m_JimonEffectMode.Length; i++)
                {
                    buf.JimonEffectMode[i] = this.m_JimonEffectMode[i];
                }
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(JimonEffectModeList obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            if (null != obj)
            {
                // A null array equals only a null array.
                if ((null == this.m_JimonEffectMode && null != obj.JimonEffectMode)
                    || (null != this.m_JimonEffectMode && null == obj.JimonEffectMode))
                {
                    return false;
                }
                if ((null != this.m_JimonEffectMode && null != obj.JimonEffectMode))
                {
                    // A length difference returns false before any entry is compared.
                    if (this.m_JimonEffectMode.Length != obj.JimonEffectMode.Length)
                    {
                        return false;
                    }
                    // Each position is compared with the same position on the other side, with
                    // ordinal string equality.
                    for (int i = 0; i < this.m_JimonEffectMode.Length; i++)
                    {
                        if ((null == this.m_JimonEffectMode[i] && null != obj.JimonEffectMode[i])
                            || (null != this.m_JimonEffectMode[i] && null == obj.JimonEffectMode[i]))
                        {
                            return false;
                        }
                        if ((null != this.m_JimonEffectMode[i] && null != obj.JimonEffectMode[i])
                            && (false == obj.JimonEffectMode[i].Equals(this.m_JimonEffectMode[i])))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// add.
        /// </summary>
        /// <param name="target">target.</param>
        /// <returns>new array index.</returns>
        public int Add(string target)
        {
            
            // Treating null as empty means the first Add returns index 0.
            if (this.m_JimonEffectMode == null)
            {
                this.m_JimonEffectMode = new string[0];
            }
            // For example, from an empty array, buf has length 1, target goes to index 0, and the
            // method returns 0.
            string[] buf = new string[this.m_JimonEffectMode.Length + 1];
            for (int i = 0; i < this.m_JimonEffectMode.Length; i++)
            {
                if (this.m_JimonEffectMode[i] != null)
                {
                    buf[i] = this.m_JimonEffectMode[i];
                }
            }
            // The new entry always goes in the last slot, even when it is null.
            buf[this.m_JimonEffectMode.Length] = target;
            this.m_JimonEffectMode = buf;
            // Returns the index of the added entry.
            return this.m_JimonEffectMode.Length - 1;
        }

        /// <summary>
        /// Deletes the array element at the specified index.<br/>
        /// </summary>
        /// <param name="target">Specify the array index to delete.</param>
        public void RemoveAt(int target)
        {
            // Nothing to remove when no array exists.
            if (this.m_JimonEffectMode == null)
            {
                return;
            }
            // Out-of-range indexes leave the list unchanged.
            if (target < 0 || target >= this.m_JimonEffectMode.Length)
            {
                return;
            }
            // For example, ["e1","e2","e3","e4"] with target 3 copies the first three entries into
            // a new array of length 3.
            int index = 0;
            string[] buf = new string[this.m_JimonEffectMode.Length - 1];
            for (int i = 0; i < this.m_JimonEffectMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_JimonEffectMode[i] != null)
                    {
                        // Only one index is skipped, so index stays within buf for every kept
                        // entry.
                        if (index < buf.Length)
                        {
                            buf[index] = this.m_JimonEffectMode[i];
                        }
                    }
                    // Advancing past null entries too keeps later entries in their shifted
                    // positions.
                    index++;
                }
            }
            // The old array is dropped. References to it held elsewhere keep seeing the old
            // contents.
            this.m_JimonEffectMode = buf;
        }

        #endregion method
        #region property

        /// <summary>
        /// Returns the array length.
        /// </summary>
        /// <remarks>
        /// Getter
        /// </remarks>
        public string ArraySize
        {

            // Recomputed on each read from the current array.
            get
            {
                if (m_JimonEffectMode == null)
                {
                    return "0";
                }
                return m_JimonEffectMode.Length.ToString();
            }
            // Assignments are ignored.
            set
            {
            }
        }

        /// <summary>
        /// Gets the value for this parameter.
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        [XmlElement("JimonEffectMode")]
        public string[] JimonEffectMode
        {

            // Stores the given array itself, shared with the caller.
            set
            {
                m_JimonEffectMode = value;
            }
            // Serialized as repeated JimonEffectMode elements without a wrapper element.
            get
            {
                return m_JimonEffectMode;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Array-backed string list for JimonDensityMode entries, with the same behaviour as the other
    /// mode lists.
    /// </summary>
    public class JimonDensityModeList
    {

        #region member

        /// <summary>
        /// Null until first used. Null and empty both count as "0" in ArraySize.
        /// </summary>
        private string[] m_JimonDensityMode;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public JimonDensityModeList()
        {
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public JimonDensityModeList Clone()
        {

            // Produces an independent array so the copy and the original can be resized
            // separately.
            JimonDensityModeList buf = new JimonDensityModeList();
            if (null != this.m_JimonDensityMode)
            {
                buf.JimonDensityMode = new string[this.m_JimonDensityMode.Length];
                for (int i = 0; i < this.m_JimonDensityMode.Length; i++)
                {
                    buf.JimonDensityMode[i] = this.m_JimonDensityMode[i];
                }
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(JimonDensityModeList obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            if (null != obj)
            {
                // Null only matches null.
                if ((null == this.m_JimonDensityMode && null != obj.JimonDensityMode)
                    || (null != this.m_JimonDensityMode && null == obj.JimonDensityMode))
                {
                    return false;
                }
                if ((null != this.m_JimonDensityMode && null != obj.JimonDensityMode))
                {
                    // Length mismatch returns false at once.
                    if (this.m_JimonDensityMode.Length != obj.JimonDensityMode.Length)
                    {
                        return false;
                    }
                    // Compares entries in order, and a null entry matches only a null entry.
                    for (int i = 0; i < this.m_JimonDensityMode.Length; i++)
                    {
                        if ((null == this.m_JimonDensityMode[i] && null != obj.JimonDensityMode[i])
                            || (null != this.m_JimonDensityMode[i] && null == obj.JimonDensityMode[i]))
                        {
                            return false;
                        }
                        if ((null != this.m_JimonDensityMode[i] && null != obj.JimonDensityMode[i])
                            && (false == obj.JimonDensityMode[i].Equals(this.m_JimonDensityMode[i])))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// add.
        /// </summary>
        /// <param name="target">target.</param>
        /// <returns>new array index.</returns>
        public int Add(string target)
        {
            
            // The first Add starts from an empty array.
            if (this.m_JimonDensityMode == null)
            {
                this.m_JimonDensityMode = new string[0];
            }
            // For example, from ["d1"], buf has length 2, target goes to index 1, and the method
            // returns 1.
            string[] buf = new string[this.m_JimonDensityMode.Length + 1];
            for (int i = 0; i < this.m_JimonDensityMode.Length; i++)
            {
                if (this.m_JimonDensityMode[i] != null)
                {
                    buf[i] = this.m_JimonDensityMode[i];
                }
            }
            // Appended as given, including null.
            buf[this.m_JimonDensityMode.Length] = target;
            this.m_JimonDensityMode = buf;
            // The old length becomes the index of the new entry.
            return this.m_JimonDensityMode.Length - 1;
        }

        /// <summary>
        /// Deletes the array element at the specified index.<br/>
        /// </summary>
        /// <param name="target">Specify the array index to delete.</param>
        public void RemoveAt(int target)
        {
            // Nothing to remove when no array exists.
            if (this.m_JimonDensityMode == null)
            {
                return;
            }
            // Ignored when the index is outside 0 to Length - 1.
            if (target < 0 || target >= this.m_JimonDensityMode.Length)
            {
                return;
            }
            // For example, ["d1"] with target 0 gives a zero-length buf, and the list becomes
            // empty but not null.
            int index = 0;
            string[] buf = new string[this.m_JimonDensityMode.Length - 1];
            for (int i = 0; i < this.m_JimonDensityMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_JimonDensityMode[i] != null)
                    {
                        // index stays within buf because exactly one entry is skipped.
                        if (index < buf.Length)
                        {
                            buf[index] = this.m_JimonDensityMode[i];
                        }
                    }
                    // Counts null entries too, so positions stay aligned.
                    index++;
                }
            }
            // The list now refers to the shorter array.
            this.m_JimonDensityMode = buf;
        }

        #endregion method
        #region property

        /// <summary>
        /// Returns the array length.
        /// </summary>
        /// <remarks>
        /// Getter
        /// </remarks>
        public string ArraySize
        {

            // Recomputed on each read; "0" for a null array.
            get
            {
                if (m_JimonDensityMode == null)
                {
                    return "0";
                }
                return m_JimonDensityMode.Length.ToString();
            }
            // Discards the assigned value.
            set
            {
            }
        }

        /// <summary>
        /// Gets the value for this parameter.
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        [XmlElement("JimonDensityMode")]
        public string[] JimonDensityMode
        {

            // Stores the reference without copying.
            set
            {
                m_JimonDensityMode = value;
            }
            // Written as repeated JimonDensityMode elements.
            get
            {
                return m_JimonDensityMode;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Pairs a Value string with an optional JimonColorSelectionItem, cloned and compared in the
    /// same way as PaperfoldMode.
    /// </summary>
    public class JimonColor
    {
        #region member

        /// <summary>
        /// Starts null. Compared as ordinal text.
        /// </summary>
        private string m_Value;
        private JimonColorSelectionItem m_JimonColorSelectionItem;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public JimonColor()
        {
            // Leaves the selection item absent.
            m_JimonColorSelectionItem = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public JimonColor Clone()
        {

            // Shares Value and clones the selection item only when it is present.
            JimonColor buf = new JimonColor();
            buf.Value = this.m_Value;
            if (this.m_JimonColorSelectionItem != null)
            {
                buf.JimonColorSelectionItem = this.m_JimonColorSelectionItem.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(JimonColor obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // Value must be null on both sides or equal text.
            if ((null == this.m_Value && null != obj.Value)
                || (null != this.m_Value && null == obj.Value))
            {
                return false;
            }
            if ((null != this.m_Value && null != obj.Value)
                && (false == obj.Value.Equals(this.m_Value)))
            {
                return false;
            }
            // The selection item must be absent on both sides or present on both.
            if ((null == this.m_JimonColorSelectionItem && null != obj.JimonColorSelectionItem)
                || (null != this.m_JimonColorSelectionItem && null == obj.JimonColorSelectionItem))
            {
                return false;
            }
            // When both are present, JimonColorSelectionItem.Equals decides.
            if ((null != this.m_JimonColorSelectionItem && null != obj.JimonColorSelectionItem)
                && (false == obj.JimonColorSelectionItem.Equals(this.m_JimonColorSelectionItem)))
            {
                return false;
            }
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Value of this parameter
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        public string Value
        {

            set
            {
                // Stored without validation.
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }

        /// <summary>
        /// Stored by reference.
        /// </summary>
        public JimonColorSelectionItem JimonColorSelectionItem
        {

            set
            {
                m_JimonColorSelectionItem = value;
            }
            get
            {
                return m_JimonColorSelectionItem;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Wraps one JimonBackgroundModeList, forwarding Clone and Equals to it after handling null.
    /// </summary>
    public class JimonBackgroundSelectionItem
    {
        #region member

        /// <summary>
        /// Null means no list, which is distinct from an empty list.
        /// </summary>
        private JimonBackgroundModeList m_JimonBackgroundModeList;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public JimonBackgroundSelectionItem()
        {
            // Starts with no list.
            m_JimonBackgroundModeList = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public JimonBackgroundSelectionItem Clone()
        {

            // Copies the list through JimonBackgroundModeList.Clone when it is present.
            JimonBackgroundSelectionItem buf = new JimonBackgroundSelectionItem();
            if (this.m_JimonBackgroundModeList != null)
            {
                buf.JimonBackgroundModeList = this.m_JimonBackgroundModeList.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(JimonBackgroundSelectionItem obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // A present list never matches an absent one.
            if ((null == this.m_JimonBackgroundModeList && null != obj.JimonBackgroundModeList)
                || (null != this.m_JimonBackgroundModeList && null == obj.JimonBackgroundModeList))
            {
                return false;
            }
            // When both lists exist, their own Equals decides, including entry order.
            if ((null != this.m_JimonBackgroundModeList && null != obj.JimonBackgroundModeList)
                && (false == obj.JimonBackgroundModeList.Equals(this.m_JimonBackgroundModeList)))
            {
                return false;
            }
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Stored by reference and shared with the caller.
        /// </summary>
        public JimonBackgroundModeList JimonBackgroundModeList
        {

            set
            {
                m_JimonBackgroundModeList = value;
            }
            get
            {
                return m_JimonBackgroundModeList;
            }
        }

        #endregion property
    }

    /// <summary>
    /// Pairs a Value string with an optional DateStampOnSelectionItem, following the same Clone and
    /// Equals pattern as the other Value-based classes here.
    /// </summary>
    public class DateStampOn
    {
        #region member

        /// <summary>
        /// Starts null. Compared as ordinal, case-sensitive text.
        /// </summary>
        private string m_Value;
        private DateStampOnSelectionItem m_DateStampOnSelectionItem;

        #endregion member
        #region constructor

        /// <summary>
        /// Constructor.<br/>
        /// </summary>
        public DateStampOn()
        {
            // Leaves the selection item absent.
            m_DateStampOnSelectionItem = null;
        }

        #endregion constructor
        #region method

        /// <summary>
        /// Create a copy of the current object.
        /// </summary>
        /// <returns>A copy of the current object.</returns>
        public DateStampOn Clone()
        {

            // Value is shared. The selection item is deep-copied only when it is present.
            DateStampOn buf = new DateStampOn();
            buf.Value = this.m_Value;
            if (this.m_DateStampOnSelectionItem != null)
            {
                buf.DateStampOnSelectionItem = this.m_DateStampOnSelectionItem.Clone();
            }
            return buf;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if equal, otherwise false.</returns>
        public bool Equals(DateStampOn obj)
        {
            // A null argument is never equal.
            if (null == obj)
            {
                return false;
            }
            // Value is compared first. Null on only one side returns false.
            if ((null == this.m_Value && null != obj.Value)
                || (null != this.m_Value && null == obj.Value))
            {
                return false;
            }
            if ((null != this.m_Value && null != obj.Value)
                && (false == obj.Value.Equals(this.m_Value)))
            {
                return false;
            }
            // The selection item must be null on both sides or present on both.
            if ((null == this.m_DateStampOnSelectionItem && null != obj.DateStampOnSelectionItem)
                || (null != this.m_DateStampOnSelectionItem && null == obj.DateStampOnSelectionItem))
            {
                return false;
            }
            // When both are present, DateStampOnSelectionItem.Equals gives the final answer.
            if ((null != this.m_DateStampOnSelectionItem && null != obj.DateStampOnSelectionItem)
                && (false == obj.DateStampOnSelectionItem.Equals(this.m_DateStampOnSelectionItem)))
            {
                return false;
            }
            return true;
        }

        #endregion method
        #region property

        /// <summary>
        /// Value of this parameter
        /// </summary>
        /// <remarks>
        /// Setter,Getter
        /// </remarks>
        public string Value
        {

            set
            {
                // Accepts any text or null.
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }

        /// <summary>
        /// Stored by reference and shared with the caller until cloned.
        /// </summary>
        public DateStampOnSelectionItem DateStampOnSelectionItem
        {

            set
            {
                m_DateStampOnSelectionItem = value;
            }
            get
            {
                return m_DateStampOnSelectionItem;
            }
        }

        #endregion property
    }
}
