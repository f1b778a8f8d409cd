/*
 * Gathers nineteen optional setting objects into one node that XmlSerializer maps to child
 * elements, and lets that node be copied and compared by value. Each setting lives in a private
 * field reached only through a plain get/set property, so a null field simply means that setting
 * is absent. Clone builds a new Jimon and fills each non-null member from that member's own Clone.
 * Equals walks the same members in the same order and stops at the first pair that differs.
 * Neither method changes this instance, and they can be called in any order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Jimon class
    /// </summary>
    public class Jimon
    {
        /// <summary>
        /// All nineteen fields are reference types and start out null, which stands for a setting
        /// that was not given. The XmlElement attributes below leave IsNullable at false, so
        /// XmlSerializer writes no element for a null member and leaves the member null when its
        /// element is missing on read.
        /// </summary>
        private JimonOn m_JimonOn;
        private JimonPattern m_JimonPattern;
        private JimonPatternIndex m_JimonPatternIndex;
        private JimonDateKind m_JimonDateKind;
        private JimonTimeKind m_JimonTimeKind;
        private JimonEffect m_JimonEffect;
        private JimonBackground m_JimonBackground;
        private JimonNumberForm m_JimonNumberForm;
        private JimonStartNumber m_JimonStartNumber;
        private JimonAngle m_JimonAngle;
        private JimonColor m_JimonColor;
        private JimonStyle m_JimonStyle;
        private JimonComposition m_JimonComposition;
        private JimonDensity m_JimonDensity;
        private JimonContrast m_JimonContrast;
        private JimonLangcode m_JimonLangcode;
        private CopyGuard m_CopyGuard;
        private PasswordCopy m_PasswordCopy;
        private PasswordCopyKey m_PasswordCopyKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public Jimon()
        {
            // Reference fields already default to null, so these assignments only restate the
            // starting state. XmlSerializer calls this parameterless constructor before it sets
            // properties from the incoming elements.
            m_JimonOn = null;
            m_JimonPattern = null;
            m_JimonPatternIndex = null;
            m_JimonDateKind = null;
            m_JimonTimeKind = null;
            m_JimonEffect = null;
            m_JimonBackground = null;
            m_JimonNumberForm = null;
            m_JimonStartNumber = null;
            m_JimonAngle = null;
            m_JimonColor = null;
            m_JimonStyle = null;
            m_JimonComposition = null;
            m_JimonDensity = null;
            m_JimonContrast = null;
            m_JimonLangcode = null;
            m_CopyGuard = null;
            m_PasswordCopy = null;
            m_PasswordCopyKey = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>New class after cloning</returns>
        public Jimon Clone()
        {
            // The fresh instance has every member null, so any member skipped below because it is
            // null in the source stays null in the copy too.
            Jimon _tmp = new Jimon();

            // The guard is needed because calling Clone on a null member would throw
            // NullReferenceException; the same guard repeats for each of the nineteen members.
            if (this.m_JimonOn != null)
            {
                // The copy comes from the member type's own Clone, so how deep it goes depends on
                // that type; the property setter just stores whatever Clone returns.
                _tmp.JimonOn = this.m_JimonOn.Clone();
            }
            if (this.m_JimonPattern != null)
            {
                _tmp.JimonPattern = this.m_JimonPattern.Clone();
            }
            if (this.m_JimonPatternIndex != null)
            {
                _tmp.JimonPatternIndex = this.m_JimonPatternIndex.Clone();
            }
            if (this.m_JimonDateKind != null)
            {
                _tmp.JimonDateKind = this.m_JimonDateKind.Clone();
            }
            if (this.m_JimonTimeKind != null)
            {
                _tmp.JimonTimeKind = this.m_JimonTimeKind.Clone();
            }
            if (this.m_JimonEffect != null)
            {
                _tmp.JimonEffect = this.m_JimonEffect.Clone();
            }
            if (this.m_JimonBackground != null)
            {
                _tmp.JimonBackground = this.m_JimonBackground.Clone();
            }
            if (this.m_JimonNumberForm != null)
            {
                _tmp.JimonNumberForm = this.m_JimonNumberForm.Clone();
            }
            // For example, a source whose only non-null members are JimonStartNumber and
            // JimonAngle gives a copy in which these two hold their own Clone results and the
            // other seventeen stay null.
            if (this.m_JimonStartNumber != null)
            {
                _tmp.JimonStartNumber = this.m_JimonStartNumber.Clone();
            }
            if (this.m_JimonAngle != null)
            {
                _tmp.JimonAngle = this.m_JimonAngle.Clone();
            }
            if (this.m_JimonColor != null)
            {
                _tmp.JimonColor = this.m_JimonColor.Clone();
            }
            if (this.m_JimonStyle != null)
            {
                _tmp.JimonStyle = this.m_JimonStyle.Clone();
            }
            if (this.m_JimonComposition != null)
            {
                _tmp.JimonComposition = this.m_JimonComposition.Clone();
            }
            if (this.m_JimonDensity != null)
            {
                _tmp.JimonDensity = this.m_JimonDensity.Clone();
            }
            if (this.m_JimonContrast != null)
            {
                _tmp.JimonContrast = this.m_JimonContrast.Clone();
            }
            if (this.m_JimonLangcode != null)
            {
                _tmp.JimonLangcode = this.m_JimonLangcode.Clone();
            }
            // CopyGuard, PasswordCopy and PasswordCopyKey are handled exactly like the members
            // before them. Adding a new member means adding its field, its property, a guarded
            // clone here and a matching block in Equals; otherwise copies and comparisons leave it
            // out.
            if (this.m_CopyGuard != null)
            {
                _tmp.CopyGuard = this.m_CopyGuard.Clone();
            }
            if (this.m_PasswordCopy != null)
            {
                _tmp.PasswordCopy = this.m_PasswordCopy.Clone();
            }
            if (this.m_PasswordCopyKey != null)
            {
                _tmp.PasswordCopyKey = this.m_PasswordCopyKey.Clone();
            }

            // The returned Jimon is a separate object from this one, though its members are only
            // as separate as their own Clone methods make them.
            return _tmp;
        }

        /// <summary>
        /// Comparison compare of all elements
        /// </summary>
        /// <param name="obj">Comparing class</param>
        /// <returns>Comparison result</returns>
        public bool Equals(Jimon obj)
        {
            // This is an overload taking Jimon, not an override of Equals(object), and the class
            // implements no IEquatable. A call through an object reference, or a lookup such as
            // List<Jimon>.Contains, therefore uses reference equality, and GetHashCode stays as
            // inherited. A null argument skips this block and reaches the final false.
            if (obj != null)
            {
                // If this is not the object to be compared
                if ((this.m_JimonOn == null && obj.JimonOn != null) ||
                    (this.m_JimonOn != null && obj.JimonOn == null))
                {
                    // Exactly one side is null here, so the pair cannot match and the method
                    // returns at once without looking at later members.
                    return false;
                }
                else if (this.m_JimonOn != null && obj.JimonOn != null)
                {
                    // If the members are differing
                    if (!obj.JimonOn.Equals(this.m_JimonOn))
                    {
                        // Both sides are non-null. The verdict comes from the member type's
                        // Equals, called on obj's member with this instance's member as the
                        // argument.
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonPattern == null && obj.JimonPattern != null) ||
                    (this.m_JimonPattern != null && obj.JimonPattern == null))
                {
                    // Members are checked in declaration order, so the first differing one
                    // decides. For instance, if JimonOn matches and JimonPattern is set on only
                    // one side, the method returns false here and never reaches JimonPatternIndex.
                    return false;
                }
                else if (this.m_JimonPattern != null && obj.JimonPattern != null)
                {
                    // If the members are differing
                    if (!obj.JimonPattern.Equals(this.m_JimonPattern))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonPatternIndex == null && obj.JimonPatternIndex != null) ||
                    (this.m_JimonPatternIndex != null && obj.JimonPatternIndex == null))
                {
                    return false;
                }
                else if (this.m_JimonPatternIndex != null && obj.JimonPatternIndex != null)
                {
                    // If the members are differing
                    if (!obj.JimonPatternIndex.Equals(this.m_JimonPatternIndex))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonDateKind == null && obj.JimonDateKind != null) ||
                    (this.m_JimonDateKind != null && obj.JimonDateKind == null))
                {
                    return false;
                }
                else if (this.m_JimonDateKind != null && obj.JimonDateKind != null)
                {
                    // If the members are differing
                    if (!obj.JimonDateKind.Equals(this.m_JimonDateKind))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonTimeKind == null && obj.JimonTimeKind != null) ||
                    (this.m_JimonTimeKind != null && obj.JimonTimeKind == null))
                {
                    return false;
                }
                else if (this.m_JimonTimeKind != null && obj.JimonTimeKind != null)
                {
                    // If the members are differing
                    if (!obj.JimonTimeKind.Equals(this.m_JimonTimeKind))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonEffect == null && obj.JimonEffect != null) ||
                    (this.m_JimonEffect != null && obj.JimonEffect == null))
                {
                    return false;
                }
                else if (this.m_JimonEffect != null && obj.JimonEffect != null)
                {
                    // If the members are differing
                    if (!obj.JimonEffect.Equals(this.m_JimonEffect))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonBackground == null && obj.JimonBackground != null) ||
                    (this.m_JimonBackground != null && obj.JimonBackground == null))
                {
                    return false;
                }
                else if (this.m_JimonBackground != null && obj.JimonBackground != null)
                {
                    // If the members are differing
                    if (!obj.JimonBackground.Equals(this.m_JimonBackground))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonNumberForm == null && obj.JimonNumberForm != null) ||
                    (this.m_JimonNumberForm != null && obj.JimonNumberForm == null))
                {
                    return false;
                }
                else if (this.m_JimonNumberForm != null && obj.JimonNumberForm != null)
                {
                    // If the members are differing
                    if (!obj.JimonNumberForm.Equals(this.m_JimonNumberForm))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonStartNumber == null && obj.JimonStartNumber != null) ||
                    (this.m_JimonStartNumber != null && obj.JimonStartNumber == null))
                {
                    // The null checks read obj's members through properties and this instance's
                    // members through fields. Each getter returns its field unchanged, so both
                    // sides see the same stored data.
                    return false;
                }
                else if (this.m_JimonStartNumber != null && obj.JimonStartNumber != null)
                {
                    // If the members are differing
                    if (!obj.JimonStartNumber.Equals(this.m_JimonStartNumber))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonAngle == null && obj.JimonAngle != null) ||
                    (this.m_JimonAngle != null && obj.JimonAngle == null))
                {
                    return false;
                }
                else if (this.m_JimonAngle != null && obj.JimonAngle != null)
                {
                    // If the members are differing
                    if (!obj.JimonAngle.Equals(this.m_JimonAngle))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonColor == null && obj.JimonColor != null) ||
                    (this.m_JimonColor != null && obj.JimonColor == null))
                {
                    // For example, with JimonColor set on this instance and null on obj, every
                    // earlier pair may match and the result is still false from this line.
                    return false;
                }
                else if (this.m_JimonColor != null && obj.JimonColor != null)
                {
                    // If the members are differing
                    if (!obj.JimonColor.Equals(this.m_JimonColor))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonStyle == null && obj.JimonStyle != null) ||
                    (this.m_JimonStyle != null && obj.JimonStyle == null))
                {
                    return false;
                }
                else if (this.m_JimonStyle != null && obj.JimonStyle != null)
                {
                    // If the members are differing
                    if (!obj.JimonStyle.Equals(this.m_JimonStyle))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonComposition == null && obj.JimonComposition != null) ||
                    (this.m_JimonComposition != null && obj.JimonComposition == null))
                {
                    return false;
                }
                else if (this.m_JimonComposition != null && obj.JimonComposition != null)
                {
                    // If the members are differing
                    if (!obj.JimonComposition.Equals(this.m_JimonComposition))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonDensity == null && obj.JimonDensity != null) ||
                    (this.m_JimonDensity != null && obj.JimonDensity == null))
                {
                    return false;
                }
                else if (this.m_JimonDensity != null && obj.JimonDensity != null)
                {
                    // If the members are differing
                    if (!obj.JimonDensity.Equals(this.m_JimonDensity))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonContrast == null && obj.JimonContrast != null) ||
                    (this.m_JimonContrast != null && obj.JimonContrast == null))
                {
                    return false;
                }
                else if (this.m_JimonContrast != null && obj.JimonContrast != null)
                {
                    // If the members are differing
                    if (!obj.JimonContrast.Equals(this.m_JimonContrast))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_JimonLangcode == null && obj.JimonLangcode != null) ||
                    (this.m_JimonLangcode != null && obj.JimonLangcode == null))
                {
                    return false;
                }
                else if (this.m_JimonLangcode != null && obj.JimonLangcode != null)
                {
                    // If the members are differing
                    if (!obj.JimonLangcode.Equals(this.m_JimonLangcode))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_CopyGuard == null && obj.CopyGuard != null) ||
                    (this.m_CopyGuard != null && obj.CopyGuard == null))
                {
                    return false;
                }
                else if (this.m_CopyGuard != null && obj.CopyGuard != null)
                {
                    // If the members are differing
                    if (!obj.CopyGuard.Equals(this.m_CopyGuard))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_PasswordCopy == null && obj.PasswordCopy != null) ||
                    (this.m_PasswordCopy != null && obj.PasswordCopy == null))
                {
                    // This returns only when exactly one side is null. When both are null, neither
                    // test applies, so the pair counts as matching and checking moves on to
                    // PasswordCopyKey.
                    return false;
                }
                else if (this.m_PasswordCopy != null && obj.PasswordCopy != null)
                {
                    // If the members are differing
                    if (!obj.PasswordCopy.Equals(this.m_PasswordCopy))
                    {
                        return false;
                    }
                }

                // If this is not the object to be compared
                if ((this.m_PasswordCopyKey == null && obj.PasswordCopyKey != null) ||
                    (this.m_PasswordCopyKey != null && obj.PasswordCopyKey == null))
                {
                    return false;
                }
                else if (this.m_PasswordCopyKey != null && obj.PasswordCopyKey != null)
                {
                    // If the members are differing
                    if (!obj.PasswordCopyKey.Equals(this.m_PasswordCopyKey))
                    {
                        return false;
                    }
                }

                // Reaching this line means each of the nineteen pairs was either null on both
                // sides or equal by its own Equals. Two newly constructed Jimon objects, with all
                // members null, therefore compare equal.
                return true;
            }

            // Only a null argument reaches this line, so comparing with null always gives false,
            // even for a Jimon whose members are all null.
            return false;
        }

        /// <summary>
        /// Get/set JimonOn
        /// </summary>
        [XmlElement("JimonOn", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonOn JimonOn
        {
            // The getter hands out the stored reference itself, so changes made through it are
            // seen by this Jimon; callers wanting a separate object go through Clone.
            get { return this.m_JimonOn; }
            // The setter keeps the reference it is given, with no copy or validation; assigning
            // null drops the element from serialized output.
            set { this.m_JimonOn = value; }
        }
        /// <summary>
        /// Get/set JimonPattern
        /// </summary>
        [XmlElement("JimonPattern", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonPattern JimonPattern
        {
            // The element is written with no namespace qualification because of the Unqualified
            // form, even when the enclosing element carries a namespace.
            get { return this.m_JimonPattern; }
            set { this.m_JimonPattern = value; }
        }
        /// <summary>
        /// Get/set JimonPatternIndex
        /// </summary>
        [XmlElement("JimonPatternIndex", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonPatternIndex JimonPatternIndex
        {
            get { return this.m_JimonPatternIndex; }
            set { this.m_JimonPatternIndex = value; }
        }
        /// <summary>
        /// Get/set JimonDateKind
        /// </summary>
        [XmlElement("JimonDateKind", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonDateKind JimonDateKind
        {
            get { return this.m_JimonDateKind; }
            set { this.m_JimonDateKind = value; }
        }
        /// <summary>
        /// Get/set JimonTimeKind
        /// </summary>
        [XmlElement("JimonTimeKind", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonTimeKind JimonTimeKind
        {
            get { return this.m_JimonTimeKind; }
            set { this.m_JimonTimeKind = value; }
        }
        /// <summary>
        /// Get/set JimonEffect
        /// </summary>
        [XmlElement("JimonEffect", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonEffect JimonEffect
        {
            get { return this.m_JimonEffect; }
            set { this.m_JimonEffect = value; }
        }
        /// <summary>
        /// Get/set JimonBackground
        /// </summary>
        [XmlElement("JimonBackground", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonBackground JimonBackground
        {
            get { return this.m_JimonBackground; }
            set { this.m_JimonBackground = value; }
        }
        /// <summary>
        /// Get/set JimonNumberForm
        /// </summary>
        [XmlElement("JimonNumberForm", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonNumberForm JimonNumberForm
        {
            // As with every property here, get and set go straight to the backing field, so
            // reading right after setting returns the very same reference.
            get { return this.m_JimonNumberForm; }
            set { this.m_JimonNumberForm = value; }
        }
        /// <summary>
        /// Get/set JimonStartNumber
        /// </summary>
        [XmlElement("JimonStartNumber", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonStartNumber JimonStartNumber
        {
            get { return this.m_JimonStartNumber; }
            // The XML element name comes from the string literal in the attribute, not from the
            // property name, so renaming the property leaves the serialized name unchanged.
            set { this.m_JimonStartNumber = value; }
        }
        /// <summary>
        /// Get/set JimonAngle
        /// </summary>
        [XmlElement("JimonAngle", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonAngle JimonAngle
        {
            get { return this.m_JimonAngle; }
            set { this.m_JimonAngle = value; }
        }
        /// <summary>
        /// Get/set JimonColor
        /// </summary>
        [XmlElement("JimonColor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonColor JimonColor
        {
            get { return this.m_JimonColor; }
            set { this.m_JimonColor = value; }
        }
        /// <summary>
        /// Get/set JimonStyle
        /// </summary>
        [XmlElement("JimonStyle", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonStyle JimonStyle
        {
            get { return this.m_JimonStyle; }
            set { this.m_JimonStyle = value; }
        }
        /// <summary>
        /// Get/set JimonComposition
        /// </summary>
        [XmlElement("JimonComposition", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonComposition JimonComposition
        {
            get { return this.m_JimonComposition; }
            set { this.m_JimonComposition = value; }
        }
        /// <summary>
        /// Get/set JimonDensity
        /// </summary>
        [XmlElement("JimonDensity", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonDensity JimonDensity
        {
            get { return this.m_JimonDensity; }
            set { this.m_JimonDensity = value; }
        }
        /// <summary>
        /// Get/set JimonContrast
        /// </summary>
        [XmlElement("JimonContrast", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonContrast JimonContrast
        {
            get { return this.m_JimonContrast; }
            set { this.m_JimonContrast = value; }
        }
        /// <summary>
        /// Get/set JimonLangcode
        /// </summary>
        [XmlElement("JimonLangcode", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JimonLangcode JimonLangcode
        {
            get { return this.m_JimonLangcode; }
            set { this.m_JimonLangcode = value; }
        }
        /// <summary>
        /// Get/set CopyGuard
        /// </summary>
        [XmlElement("CopyGuard", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CopyGuard CopyGuard
        {
            get { return this.m_CopyGuard; }
            // CopyGuard follows the same storage rule as the Jimon-prefixed members: the setter
            // stores the reference, and null means the element is left out of the XML.
            set { this.m_CopyGuard = value; }
        }
        /// <summary>
        /// Get/set PasswordCopy
        /// </summary>
        [XmlElement("PasswordCopy", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PasswordCopy PasswordCopy
        {
            get { return this.m_PasswordCopy; }
            // Equals judges this member through PasswordCopy's own Equals, so its contents are
            // compared only as far as that type compares them.
            set { this.m_PasswordCopy = value; }
        }
        /// <summary>
        /// Get/set PasswordCopyKey
        /// </summary>
        [XmlElement("PasswordCopyKey", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PasswordCopyKey PasswordCopyKey
        {
            get { return this.m_PasswordCopyKey; }
            // This is the last member in declaration order. Clone copies it last, and Equals
            // compares it only after all eighteen others have matched.
            set { this.m_PasswordCopyKey = value; }
        }
    }
}
