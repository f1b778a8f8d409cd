/*
 * Holds twenty optional printing settings, one string and nineteen child objects, each null until
 * a caller assigns it through its property. Clone builds a new instance and fills it member by
 * member, calling each present child's own Clone, while Equals walks the same members in
 * declaration order and returns false at the first one that differs. Equals reads the argument
 * through its properties and this instance through its fields; because the properties only store
 * and return the fields, both sides see the same values.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Groups the copy-protection background settings. Every member is optional; null means the
	/// setting is absent, and Clone and Equals treat null as a distinct state rather than a
	/// default.
	/// </summary>
	public class Jimon
	{
		/// <summary>
		/// Protect is the only plain string here; it is copied by reference in Clone because
		/// strings are immutable.
		/// </summary>
		private string m_Protect;

		/// <summary>
		/// Child fields like this one are never created on demand: a reader must null-check before
		/// reaching into one, since the getter returns null for an absent setting.
		/// </summary>
		private JimonOn m_JimonOn;

		private JimonPattern m_JimonPattern;

		/// <summary>
		/// JimonPatternIndex.Clone is member-wise, so the copy made in Clone below and this field
		/// refer to the same JimonPatternIndexValueList object.
		/// </summary>
		private JimonPatternIndex m_JimonPatternIndex;

		private JimonDateKind m_JimonDateKind;

		private JimonTimeKind m_JimonTimeKind;

		/// <summary>
		/// JimonEffect.Clone is member-wise, so after Clone both instances hold distinct
		/// JimonEffect objects that share one JimonEffectSelectionItem.
		/// </summary>
		private JimonEffect m_JimonEffect;

		private JimonBackground m_JimonBackground;

		private JimonNumberForm m_JimonNumberForm;

		/// <summary>
		/// JimonStartNumber holds only a string, so its member-wise Clone yields a copy that shares
		/// nothing changeable with this one.
		/// </summary>
		private JimonStartNumber m_JimonStartNumber;

		private JimonAngle m_JimonAngle;

		private JimonColor m_JimonColor;

		private JimonStyle m_JimonStyle;

		/// <summary>
		/// JimonComposition.Clone copies its Value string and clones its selection item when
		/// present, and its Equals compares the same two members.
		/// </summary>
		private JimonComposition m_JimonComposition;

		private JimonDensity m_JimonDensity;

		private JimonContrast m_JimonContrast;

		private JimonLangcode m_JimonLangcode;

		/// <summary>
		/// CopyGuard, PasswordCopy and PasswordCopyKey follow the Jimon-prefixed children in Clone,
		/// Equals and the property list, keeping the same order in all three.
		/// </summary>
		private CopyGuard m_CopyGuard;

		private PasswordCopy m_PasswordCopy;

		private PasswordCopyKey m_PasswordCopyKey;


        /// <summary>
        /// Two freshly constructed instances compare equal: every member is null on both sides, so
        /// each of the twenty checks in Equals passes and it returns true.
        /// </summary>
        public Jimon()
        {
			// Fields already default to null; these assignments only make the "unset" starting
			// state explicit for every optional setting.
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
		/// Deep copy: each non-null child is cloned through its own Clone, so editing the copy's
		/// mode lists never changes this instance. Null children stay null in the copy.
		/// </summary>
		public Jimon Clone()
		{
			// Any new field must also be added here and in Equals, or copies and comparisons will
			// silently ignore it.
			Jimon clone = new Jimon();
			// Assigned without a null guard because copying a null string reference cannot throw;
			// a null Protect stays null in the copy.
			clone.Protect = m_Protect;
			// Each guarded block below follows one rule: calling Clone on a null child would throw
			// NullReferenceException, so an absent child is skipped and the copy keeps the null
			// the constructor gave it.
			if (m_JimonOn != null)
			{
				clone.JimonOn = m_JimonOn.Clone();
			}
			if (m_JimonPattern != null)
			{
				clone.JimonPattern = m_JimonPattern.Clone();
			}
			if (m_JimonPatternIndex != null)
			{
				clone.JimonPatternIndex = m_JimonPatternIndex.Clone();
			}
			if (m_JimonDateKind != null)
			{
				clone.JimonDateKind = m_JimonDateKind.Clone();
			}
			if (m_JimonTimeKind != null)
			{
				clone.JimonTimeKind = m_JimonTimeKind.Clone();
			}
			if (m_JimonEffect != null)
			{
				clone.JimonEffect = m_JimonEffect.Clone();
			}
			if (m_JimonBackground != null)
			{
				clone.JimonBackground = m_JimonBackground.Clone();
			}
			if (m_JimonNumberForm != null)
			{
				clone.JimonNumberForm = m_JimonNumberForm.Clone();
			}
			if (m_JimonStartNumber != null)
			{
				clone.JimonStartNumber = m_JimonStartNumber.Clone();
			}
			if (m_JimonAngle != null)
			{
				clone.JimonAngle = m_JimonAngle.Clone();
			}
			if (m_JimonColor != null)
			{
				clone.JimonColor = m_JimonColor.Clone();
			}
			if (m_JimonStyle != null)
			{
				clone.JimonStyle = m_JimonStyle.Clone();
			}
			if (m_JimonComposition != null)
			{
				clone.JimonComposition = m_JimonComposition.Clone();
			}
			if (m_JimonDensity != null)
			{
				clone.JimonDensity = m_JimonDensity.Clone();
			}
			if (m_JimonContrast != null)
			{
				clone.JimonContrast = m_JimonContrast.Clone();
			}
			if (m_JimonLangcode != null)
			{
				clone.JimonLangcode = m_JimonLangcode.Clone();
			}
			// CopyGuard is cloned after JimonLangcode; the order of these blocks does not affect
			// the result, since each one writes only its own field on the copy.
			if (m_CopyGuard != null)
			{
				clone.CopyGuard = m_CopyGuard.Clone();
			}
			if (m_PasswordCopy != null)
			{
				clone.PasswordCopy = m_PasswordCopy.Clone();
			}
			if (m_PasswordCopyKey != null)
			{
				clone.PasswordCopyKey = m_PasswordCopyKey.Clone();
			}
			// Later property assignments on the returned copy only replace its own references and
			// leave this instance unchanged.
			return clone;
		}

		/// <summary>
		/// Field-by-field comparison, not reference equality. Returns false for a null argument.
		/// Two fields match only when both are null or both are non-null and their own Equals
		/// agrees.
		/// </summary>
		public bool Equals(Jimon obj)
		{
			// A null argument never equals an instance, so callers need no separate null check.
			if (obj != null)
			{
				// One side null and the other set counts as different; this also keeps the Equals
				// call below from running on a null.
				if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
				{
					// Example: Protect null here and any string on obj ends the comparison at this
					// point without examining a single child.
					return false;
				}
				if (this.m_Protect != null && obj.Protect != null)
				{
					// String.Equals(string) is ordinal and case-sensitive, so values that differ
					// only in letter case count as different.
					if (!obj.Protect.Equals(this.m_Protect))
					{
						return false;
					}
				}
				// Same null-then-value pattern repeats for each child; && binds tighter than ||,
				// so each test reads as (null and set) or (set and null).
				if (this.m_JimonOn == null && obj.JimonOn != null || this.m_JimonOn != null && obj.JimonOn == null)
				{
					// Because every mismatch returns at once, later members are examined only when
					// all earlier ones matched; for example a differing JimonOn stops the method
					// before JimonPattern is read.
					return false;
				}
				if (this.m_JimonOn != null && obj.JimonOn != null)
				{
					// Dispatches to the child's typed Equals overload, which compares its
					// contents, not object identity.
					if (!obj.JimonOn.Equals(this.m_JimonOn))
					{
						return false;
					}
				}
				// The order of checks follows field declaration order, which matches the order in
				// which Clone copies the members.
				if (this.m_JimonPattern == null && obj.JimonPattern != null || this.m_JimonPattern != null && obj.JimonPattern == null)
				{
					return false;
				}
				if (this.m_JimonPattern != null && obj.JimonPattern != null)
				{
					// The child's Equals is called on obj's instance with this instance's child as
					// argument; the remaining blocks use the same direction.
					if (!obj.JimonPattern.Equals(this.m_JimonPattern))
					{
						return false;
					}
				}
				if (this.m_JimonPatternIndex == null && obj.JimonPatternIndex != null || this.m_JimonPatternIndex != null && obj.JimonPatternIndex == null)
				{
					return false;
				}
				if (this.m_JimonPatternIndex != null && obj.JimonPatternIndex != null)
				{
					if (!obj.JimonPatternIndex.Equals(this.m_JimonPatternIndex))
					{
						return false;
					}
				}
				// Example: if JimonDateKind compares equal but obj lacks JimonTimeKind while this
				// instance has one, this check passes and the next one returns false.
				if (this.m_JimonDateKind == null && obj.JimonDateKind != null || this.m_JimonDateKind != null && obj.JimonDateKind == null)
				{
					return false;
				}
				if (this.m_JimonDateKind != null && obj.JimonDateKind != null)
				{
					if (!obj.JimonDateKind.Equals(this.m_JimonDateKind))
					{
						return false;
					}
				}
				if (this.m_JimonTimeKind == null && obj.JimonTimeKind != null || this.m_JimonTimeKind != null && obj.JimonTimeKind == null)
				{
					return false;
				}
				if (this.m_JimonTimeKind != null && obj.JimonTimeKind != null)
				{
					if (!obj.JimonTimeKind.Equals(this.m_JimonTimeKind))
					{
						return false;
					}
				}
				if (this.m_JimonEffect == null && obj.JimonEffect != null || this.m_JimonEffect != null && obj.JimonEffect == null)
				{
					return false;
				}
				if (this.m_JimonEffect != null && obj.JimonEffect != null)
				{
					if (!obj.JimonEffect.Equals(this.m_JimonEffect))
					{
						return false;
					}
				}
				if (this.m_JimonBackground == null && obj.JimonBackground != null || this.m_JimonBackground != null && obj.JimonBackground == null)
				{
					return false;
				}
				if (this.m_JimonBackground != null && obj.JimonBackground != null)
				{
					if (!obj.JimonBackground.Equals(this.m_JimonBackground))
					{
						return false;
					}
				}
				// A set JimonNumberForm against an absent one returns false here even if every
				// member before it matched.
				if (this.m_JimonNumberForm == null && obj.JimonNumberForm != null || this.m_JimonNumberForm != null && obj.JimonNumberForm == null)
				{
					return false;
				}
				if (this.m_JimonNumberForm != null && obj.JimonNumberForm != null)
				{
					if (!obj.JimonNumberForm.Equals(this.m_JimonNumberForm))
					{
						return false;
					}
				}
				if (this.m_JimonStartNumber == null && obj.JimonStartNumber != null || this.m_JimonStartNumber != null && obj.JimonStartNumber == null)
				{
					return false;
				}
				if (this.m_JimonStartNumber != null && obj.JimonStartNumber != null)
				{
					if (!obj.JimonStartNumber.Equals(this.m_JimonStartNumber))
					{
						return false;
					}
				}
				if (this.m_JimonAngle == null && obj.JimonAngle != null || this.m_JimonAngle != null && obj.JimonAngle == null)
				{
					return false;
				}
				if (this.m_JimonAngle != null && obj.JimonAngle != null)
				{
					if (!obj.JimonAngle.Equals(this.m_JimonAngle))
					{
						return false;
					}
				}
				if (this.m_JimonColor == null && obj.JimonColor != null || this.m_JimonColor != null && obj.JimonColor == null)
				{
					return false;
				}
				if (this.m_JimonColor != null && obj.JimonColor != null)
				{
					if (!obj.JimonColor.Equals(this.m_JimonColor))
					{
						return false;
					}
				}
				if (this.m_JimonStyle == null && obj.JimonStyle != null || this.m_JimonStyle != null && obj.JimonStyle == null)
				{
					return false;
				}
				if (this.m_JimonStyle != null && obj.JimonStyle != null)
				{
					if (!obj.JimonStyle.Equals(this.m_JimonStyle))
					{
						return false;
					}
				}
				if (this.m_JimonComposition == null && obj.JimonComposition != null || this.m_JimonComposition != null && obj.JimonComposition == null)
				{
					return false;
				}
				if (this.m_JimonComposition != null && obj.JimonComposition != null)
				{
					if (!obj.JimonComposition.Equals(this.m_JimonComposition))
					{
						return false;
					}
				}
				if (this.m_JimonDensity == null && obj.JimonDensity != null || this.m_JimonDensity != null && obj.JimonDensity == null)
				{
					return false;
				}
				if (this.m_JimonDensity != null && obj.JimonDensity != null)
				{
					if (!obj.JimonDensity.Equals(this.m_JimonDensity))
					{
						return false;
					}
				}
				if (this.m_JimonContrast == null && obj.JimonContrast != null || this.m_JimonContrast != null && obj.JimonContrast == null)
				{
					return false;
				}
				if (this.m_JimonContrast != null && obj.JimonContrast != null)
				{
					if (!obj.JimonContrast.Equals(this.m_JimonContrast))
					{
						return false;
					}
				}
				if (this.m_JimonLangcode == null && obj.JimonLangcode != null || this.m_JimonLangcode != null && obj.JimonLangcode == null)
				{
					return false;
				}
				if (this.m_JimonLangcode != null && obj.JimonLangcode != null)
				{
					if (!obj.JimonLangcode.Equals(this.m_JimonLangcode))
					{
						return false;
					}
				}
				if (this.m_CopyGuard == null && obj.CopyGuard != null || this.m_CopyGuard != null && obj.CopyGuard == null)
				{
					return false;
				}
				if (this.m_CopyGuard != null && obj.CopyGuard != null)
				{
					if (!obj.CopyGuard.Equals(this.m_CopyGuard))
					{
						return false;
					}
				}
				if (this.m_PasswordCopy == null && obj.PasswordCopy != null || this.m_PasswordCopy != null && obj.PasswordCopy == null)
				{
					return false;
				}
				if (this.m_PasswordCopy != null && obj.PasswordCopy != null)
				{
					if (!obj.PasswordCopy.Equals(this.m_PasswordCopy))
					{
						return false;
					}
				}
				if (this.m_PasswordCopyKey == null && obj.PasswordCopyKey != null || this.m_PasswordCopyKey != null && obj.PasswordCopyKey == null)
				{
					return false;
				}
				// The final check; if PasswordCopyKey is null on both sides the block is skipped
				// and the method falls through to its true result.
				if (this.m_PasswordCopyKey != null && obj.PasswordCopyKey != null)
				{
					if (!obj.PasswordCopyKey.Equals(this.m_PasswordCopyKey))
					{
						return false;
					}
				}
				// Reached only when all twenty members matched.
				return true;
			}
			// Since this method takes a Jimon rather than overriding object.Equals, calls through
			// an object-typed reference and hash-based collections use object.Equals, which
			// compares references.
			return false;
		}

        /// <summary>
        /// Accessors store the reference as given; the setters neither copy nor validate.
        /// </summary>
        public string Protect {
			// Accepts null, which marks the setting absent for both Clone and Equals.
			set{ this.m_Protect = value; }
			get{ return this.m_Protect; }
		}

        /// <summary>
        /// The getter returns the stored child itself, so changing that child's contents through
        /// the getter changes this instance and affects later Equals and Clone results.
        /// </summary>
        public JimonOn JimonOn {
			set{ this.m_JimonOn = value; }
			get{ return this.m_JimonOn; }
		}

        /// <summary>
        /// Assigning null removes the setting: Clone then leaves the copy's JimonPattern null and
        /// Equals requires the other instance's JimonPattern to be null too.
        /// </summary>
        public JimonPattern JimonPattern {
			set{ this.m_JimonPattern = value; }
			get{ return this.m_JimonPattern; }
		}

        public JimonPatternIndex JimonPatternIndex {
			set{ this.m_JimonPatternIndex = value; }
			get{ return this.m_JimonPatternIndex; }
		}

        public JimonDateKind JimonDateKind {
			set{ this.m_JimonDateKind = value; }
			get{ return this.m_JimonDateKind; }
		}

        public JimonTimeKind JimonTimeKind {
			set{ this.m_JimonTimeKind = value; }
			get{ return this.m_JimonTimeKind; }
		}

        public JimonEffect JimonEffect {
			set{ this.m_JimonEffect = value; }
			get{ return this.m_JimonEffect; }
		}

        public JimonBackground JimonBackground {
			set{ this.m_JimonBackground = value; }
			get{ return this.m_JimonBackground; }
		}

        public JimonNumberForm JimonNumberForm {
			set{ this.m_JimonNumberForm = value; }
			get{ return this.m_JimonNumberForm; }
		}

        public JimonStartNumber JimonStartNumber {
			set{ this.m_JimonStartNumber = value; }
			get{ return this.m_JimonStartNumber; }
		}

        public JimonAngle JimonAngle {
			set{ this.m_JimonAngle = value; }
			get{ return this.m_JimonAngle; }
		}

        public JimonColor JimonColor {
			set{ this.m_JimonColor = value; }
			get{ return this.m_JimonColor; }
		}

        public JimonStyle JimonStyle {
			set{ this.m_JimonStyle = value; }
			get{ return this.m_JimonStyle; }
		}

        public JimonComposition JimonComposition {
			set{ this.m_JimonComposition = value; }
			get{ return this.m_JimonComposition; }
		}

        public JimonDensity JimonDensity {
			set{ this.m_JimonDensity = value; }
			get{ return this.m_JimonDensity; }
		}

        public JimonContrast JimonContrast {
			set{ this.m_JimonContrast = value; }
			get{ return this.m_JimonContrast; }
		}

        public JimonLangcode JimonLangcode {
			set{ this.m_JimonLangcode = value; }
			get{ return this.m_JimonLangcode; }
		}

        public CopyGuard CopyGuard {
			set{ this.m_CopyGuard = value; }
			get{ return this.m_CopyGuard; }
		}

        public PasswordCopy PasswordCopy {
			set{ this.m_PasswordCopy = value; }
			get{ return this.m_PasswordCopy; }
		}

        /// <summary>
        /// Assigning one PasswordCopyKey object to two Jimon instances makes them share it, so a
        /// change through either shows in both; Clone instead gives the copy whatever
        /// PasswordCopyKey.Clone returns.
        /// </summary>
        public PasswordCopyKey PasswordCopyKey {
			set{ this.m_PasswordCopyKey = value; }
			get{ return this.m_PasswordCopyKey; }
		}
	}
}
