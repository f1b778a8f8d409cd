/*
 * Holds one string, Protect, and nineteen nested setting objects, each of which may be null to
 * mean the setting is not given. The properties store and return references exactly as callers
 * pass them, with no checks. Clone builds a fresh instance, whose constructor sets every nested
 * member to null, and then fills in a Clone of each non-null nested member. Equals walks the same
 * twenty members in the same order, treating null on one side only as a difference and handing
 * non-null pairs to the nested type's own Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
#region Jimon

    /// <summary>
    /// Jimon
    /// </summary>
    public class Jimon
    {
        #region 定数

        #endregion

        #region メンバ

        /// <summary>
        /// Protect is the only plain string member here; every other member is a nested object that
        /// Clone copies through its own Clone.
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// Null means this part is unset; the constructor, Clone and Equals all rely on that
        /// meaning.
        /// </summary>
        private JimonOn m_JimonOn;

        private JimonPattern m_JimonPattern;

        /// <summary>
        /// Kept apart from m_JimonPattern and compared on its own, so two instances with equal
        /// patterns but different pattern indexes are unequal.
        /// </summary>
        private JimonPatternIndex m_JimonPatternIndex;

        private JimonDateKind m_JimonDateKind;

        private JimonTimeKind m_JimonTimeKind;

        private JimonEffect m_JimonEffect;

        private JimonBackground m_JimonBackground;

        private JimonNumberForm m_JimonNumberForm;

        /// <summary>
        /// Held as a nested object rather than a number, so any numeric meaning lives in its own
        /// type and Equals here only asks that type.
        /// </summary>
        private JimonStartNumber m_JimonStartNumber;

        private JimonAngle m_JimonAngle;

        private JimonColor m_JimonColor;

        private JimonStyle m_JimonStyle;

        private JimonComposition m_JimonComposition;

        private JimonDensity m_JimonDensity;

        private JimonContrast m_JimonContrast;

        private JimonLangcode m_JimonLangcode;

        /// <summary>
        /// Copied and compared like every other nested member, with no special handling in this
        /// class.
        /// </summary>
        private CopyGuard m_CopyGuard;

        /// <summary>
        /// Kept apart from m_PasswordCopyKey; either can be set or null without the other, and each
        /// is checked on its own.
        /// </summary>
        private PasswordCopy m_PasswordCopy;

        /// <summary>
        /// Cloned along with the rest, so a copy made by Clone carries its own copy of this key
        /// object, and equality depends on it.
        /// </summary>
        private PasswordCopyKey m_PasswordCopyKey;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///     Jimonの初期化
        /// </summary>
        public Jimon()
        {
            // Every nested setting starts as null, meaning "not specified". Clone and Equals both
            // treat null as a real state that must match on both sides.
            m_JimonOn = null;
            // These assignments match the default a reference field already gets. m_Protect is not
            // assigned and keeps that same null default.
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
            // Once construction finishes all twenty members are null. Two new instances therefore
            // compare equal, and Clone of a new instance equals its source.
            m_PasswordCopyKey = null;
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>Jimon のインスタンス</returns>
        public Jimon Clone()
        {
            // 自身のクローンを作る
            Jimon target = new Jimon();
            // Strings are immutable, so copying the reference is enough for a deep copy.
            target.Protect = m_Protect;
            // A null member is left null on the copy rather than replaced by an empty object, so
            // Equals still sees the two as equal.
            if (m_JimonOn != null)
            {
                // Each nested object is copied through its own Clone, so a later change to the
                // copy never reaches the source.
                target.JimonOn = m_JimonOn.Clone();
            }
            // Same pattern as JimonOn: skipping a null source leaves the null the target's
            // constructor already set.
            if (m_JimonPattern != null)
            {
                target.JimonPattern = m_JimonPattern.Clone();
            }
            if (m_JimonPatternIndex != null)
            {
                // Copied apart from JimonPattern, so a source with an index but no pattern yields
                // a copy with the same mismatch.
                target.JimonPatternIndex = m_JimonPatternIndex.Clone();
            }
            if (m_JimonDateKind != null)
            {
                target.JimonDateKind = m_JimonDateKind.Clone();
            }
            if (m_JimonTimeKind != null)
            {
                target.JimonTimeKind = m_JimonTimeKind.Clone();
            }
            if (m_JimonEffect != null)
            {
                target.JimonEffect = m_JimonEffect.Clone();
            }
            if (m_JimonBackground != null)
            {
                target.JimonBackground = m_JimonBackground.Clone();
            }
            if (m_JimonNumberForm != null)
            {
                target.JimonNumberForm = m_JimonNumberForm.Clone();
            }
            if (m_JimonStartNumber != null)
            {
                // Example: a source with only JimonStartNumber and Protect set gives a target with
                // those two filled in and the other eighteen members null.
                target.JimonStartNumber = m_JimonStartNumber.Clone();
            }
            if (m_JimonAngle != null)
            {
                target.JimonAngle = m_JimonAngle.Clone();
            }
            if (m_JimonColor != null)
            {
                target.JimonColor = m_JimonColor.Clone();
            }
            if (m_JimonStyle != null)
            {
                target.JimonStyle = m_JimonStyle.Clone();
            }
            if (m_JimonComposition != null)
            {
                target.JimonComposition = m_JimonComposition.Clone();
            }
            if (m_JimonDensity != null)
            {
                target.JimonDensity = m_JimonDensity.Clone();
            }
            if (m_JimonContrast != null)
            {
                target.JimonContrast = m_JimonContrast.Clone();
            }
            if (m_JimonLangcode != null)
            {
                target.JimonLangcode = m_JimonLangcode.Clone();
            }
            if (m_CopyGuard != null)
            {
                // Assigned through the property setter, which only stores the reference, so the
                // target holds exactly the object Clone returned.
                target.CopyGuard = m_CopyGuard.Clone();
            }
            if (m_PasswordCopy != null)
            {
                // Cloned on its own; no step here keeps PasswordCopy and PasswordCopyKey in step
                // with each other.
                target.PasswordCopy = m_PasswordCopy.Clone();
            }
            if (m_PasswordCopyKey != null)
            {
                // Last copy step. Anything set on the source after Clone returns is not seen by
                // the target.
                target.PasswordCopyKey = m_PasswordCopyKey.Clone();
            }
            // Members are copied in declaration order. When a member is added, it must be added
            // here, in Equals, and in the constructor, or copies will silently drop it.
            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">Jimon</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(Jimon obj)
        {
            // This overload is chosen only when the argument's static type is Jimon. A null
            // argument is never equal.
            if (obj != null)
            {
                // Null on one side only counts as a difference. Null on both sides counts as equal
                // and falls through to the next member.
                if (((m_Protect == null) && (obj.Protect != null)) ||
                    ((m_Protect != null) && (obj.Protect == null)))
                { return false; }
                // string.Equals compares ordinally and is case-sensitive, so "ON" and "on" differ.
                if ((m_Protect != null) && (obj.Protect != null) &&
                    (!obj.Protect.Equals(m_Protect)))
                { return false; }
                // Example: this.JimonOn set and obj.JimonOn null makes the first test true, so
                // false is returned before any nested Equals runs, and the nested Equals below
                // never receives null from here.
                if (((m_JimonOn == null) && (obj.JimonOn != null)) ||
                    ((m_JimonOn != null) && (obj.JimonOn == null)))
                { return false; }
                // The argument's member is the receiver of Equals here, so the nested type's
                // Equals decides the result.
                if ((m_JimonOn != null) && (obj.JimonOn != null) &&
                    (!obj.JimonOn.Equals(m_JimonOn)))
                { return false; }
                // Each member uses the same pair of tests: a null-mismatch check, then the nested
                // comparison only when both sides are non-null.
                if (((m_JimonPattern == null) && (obj.JimonPattern != null)) ||
                    ((m_JimonPattern != null) && (obj.JimonPattern == null)))
                { return false; }
                if ((m_JimonPattern != null) && (obj.JimonPattern != null) &&
                    (!obj.JimonPattern.Equals(m_JimonPattern)))
                { return false; }
                // An index set on one side and absent on the other stops the comparison here even
                // when the patterns matched.
                if (((m_JimonPatternIndex == null) && (obj.JimonPatternIndex != null)) ||
                    ((m_JimonPatternIndex != null) && (obj.JimonPatternIndex == null)))
                { return false; }
                if ((m_JimonPatternIndex != null) && (obj.JimonPatternIndex != null) &&
                    (!obj.JimonPatternIndex.Equals(m_JimonPatternIndex)))
                { return false; }
                if (((m_JimonDateKind == null) && (obj.JimonDateKind != null)) ||
                    ((m_JimonDateKind != null) && (obj.JimonDateKind == null)))
                { return false; }
                if ((m_JimonDateKind != null) && (obj.JimonDateKind != null) &&
                    (!obj.JimonDateKind.Equals(m_JimonDateKind)))
                { return false; }
                if (((m_JimonTimeKind == null) && (obj.JimonTimeKind != null)) ||
                    ((m_JimonTimeKind != null) && (obj.JimonTimeKind == null)))
                { return false; }
                if ((m_JimonTimeKind != null) && (obj.JimonTimeKind != null) &&
                    (!obj.JimonTimeKind.Equals(m_JimonTimeKind)))
                { return false; }
                if (((m_JimonEffect == null) && (obj.JimonEffect != null)) ||
                    ((m_JimonEffect != null) && (obj.JimonEffect == null)))
                { return false; }
                if ((m_JimonEffect != null) && (obj.JimonEffect != null) &&
                    (!obj.JimonEffect.Equals(m_JimonEffect)))
                { return false; }
                if (((m_JimonBackground == null) && (obj.JimonBackground != null)) ||
                    ((m_JimonBackground != null) && (obj.JimonBackground == null)))
                { return false; }
                if ((m_JimonBackground != null) && (obj.JimonBackground != null) &&
                    (!obj.JimonBackground.Equals(m_JimonBackground)))
                { return false; }
                if (((m_JimonNumberForm == null) && (obj.JimonNumberForm != null)) ||
                    ((m_JimonNumberForm != null) && (obj.JimonNumberForm == null)))
                { return false; }
                if ((m_JimonNumberForm != null) && (obj.JimonNumberForm != null) &&
                    (!obj.JimonNumberForm.Equals(m_JimonNumberForm)))
                { return false; }
                // Example: both sides with JimonStartNumber null pass both tests and move on to
                // JimonAngle without calling any nested Equals.
                if (((m_JimonStartNumber == null) && (obj.JimonStartNumber != null)) ||
                    ((m_JimonStartNumber != null) && (obj.JimonStartNumber == null)))
                { return false; }
                if ((m_JimonStartNumber != null) && (obj.JimonStartNumber != null) &&
                    (!obj.JimonStartNumber.Equals(m_JimonStartNumber)))
                { return false; }
                if (((m_JimonAngle == null) && (obj.JimonAngle != null)) ||
                    ((m_JimonAngle != null) && (obj.JimonAngle == null)))
                { return false; }
                if ((m_JimonAngle != null) && (obj.JimonAngle != null) &&
                    (!obj.JimonAngle.Equals(m_JimonAngle)))
                { return false; }
                if (((m_JimonColor == null) && (obj.JimonColor != null)) ||
                    ((m_JimonColor != null) && (obj.JimonColor == null)))
                { return false; }
                if ((m_JimonColor != null) && (obj.JimonColor != null) &&
                    (!obj.JimonColor.Equals(m_JimonColor)))
                { return false; }
                if (((m_JimonStyle == null) && (obj.JimonStyle != null)) ||
                    ((m_JimonStyle != null) && (obj.JimonStyle == null)))
                { return false; }
                if ((m_JimonStyle != null) && (obj.JimonStyle != null) &&
                    (!obj.JimonStyle.Equals(m_JimonStyle)))
                { return false; }
                if (((m_JimonComposition == null) && (obj.JimonComposition != null)) ||
                    ((m_JimonComposition != null) && (obj.JimonComposition == null)))
                { return false; }
                if ((m_JimonComposition != null) && (obj.JimonComposition != null) &&
                    (!obj.JimonComposition.Equals(m_JimonComposition)))
                { return false; }
                if (((m_JimonDensity == null) && (obj.JimonDensity != null)) ||
                    ((m_JimonDensity != null) && (obj.JimonDensity == null)))
                { return false; }
                if ((m_JimonDensity != null) && (obj.JimonDensity != null) &&
                    (!obj.JimonDensity.Equals(m_JimonDensity)))
                { return false; }
                if (((m_JimonContrast == null) && (obj.JimonContrast != null)) ||
                    ((m_JimonContrast != null) && (obj.JimonContrast == null)))
                { return false; }
                if ((m_JimonContrast != null) && (obj.JimonContrast != null) &&
                    (!obj.JimonContrast.Equals(m_JimonContrast)))
                { return false; }
                if (((m_JimonLangcode == null) && (obj.JimonLangcode != null)) ||
                    ((m_JimonLangcode != null) && (obj.JimonLangcode == null)))
                { return false; }
                if ((m_JimonLangcode != null) && (obj.JimonLangcode != null) &&
                    (!obj.JimonLangcode.Equals(m_JimonLangcode)))
                { return false; }
                // The outcome for a non-null pair rests on CopyGuard's own Equals; this class adds
                // no rule of its own for it.
                if (((m_CopyGuard == null) && (obj.CopyGuard != null)) ||
                    ((m_CopyGuard != null) && (obj.CopyGuard == null)))
                { return false; }
                if ((m_CopyGuard != null) && (obj.CopyGuard != null) &&
                    (!obj.CopyGuard.Equals(m_CopyGuard)))
                { return false; }
                if (((m_PasswordCopy == null) && (obj.PasswordCopy != null)) ||
                    ((m_PasswordCopy != null) && (obj.PasswordCopy == null)))
                { return false; }
                if ((m_PasswordCopy != null) && (obj.PasswordCopy != null) &&
                    (!obj.PasswordCopy.Equals(m_PasswordCopy)))
                { return false; }
                // Last member checked. A difference found only here is reached after all nineteen
                // earlier members have been compared.
                if (((m_PasswordCopyKey == null) && (obj.PasswordCopyKey != null)) ||
                    ((m_PasswordCopyKey != null) && (obj.PasswordCopyKey == null)))
                { return false; }
                if ((m_PasswordCopyKey != null) && (obj.PasswordCopyKey != null) &&
                    (!obj.PasswordCopyKey.Equals(m_PasswordCopyKey)))
                { return false; }
                // Reached only when all twenty members matched. Comparison stops at the first
                // difference, in declaration order.
                return true;
            }
            // A null argument is treated as unequal, even to an instance whose members are all
            // null.
            return false;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            // Stored as given, with no trimming or case folding, so " ON" or "on" later makes
            // Equals report a difference from "ON".
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// JimonOn
        /// </summary>
        public JimonOn JimonOn
        {
            // Stores the caller's reference without copying; later changes the caller makes to
            // that object show up in this instance and in its Equals results.
            set { m_JimonOn = value; }
            // Returns the held object itself, so changes to it change this setting; call Clone
            // first to get an independent copy.
            get { return m_JimonOn; }
        }

        /// <summary>
        /// JimonPattern
        /// </summary>
        public JimonPattern JimonPattern
        {
            // Assigning null clears the pattern; Clone then leaves it null on the copy, and Equals
            // needs null on the other side as well.
            set { m_JimonPattern = value; }
            get { return m_JimonPattern; }
        }

        /// <summary>
        /// JimonPatternIndex
        /// </summary>
        public JimonPatternIndex JimonPatternIndex
        {
            set { m_JimonPatternIndex = value; }
            get { return m_JimonPatternIndex; }
        }

        /// <summary>
        /// JimonDateKind
        /// </summary>
        public JimonDateKind JimonDateKind
        {
            set { m_JimonDateKind = value; }
            get { return m_JimonDateKind; }
        }

        /// <summary>
        /// JimonTimeKind
        /// </summary>
        public JimonTimeKind JimonTimeKind
        {
            set { m_JimonTimeKind = value; }
            get { return m_JimonTimeKind; }
        }

        /// <summary>
        /// JimonEffect
        /// </summary>
        public JimonEffect JimonEffect
        {
            set { m_JimonEffect = value; }
            get { return m_JimonEffect; }
        }

        /// <summary>
        /// JimonBackground
        /// </summary>
        public JimonBackground JimonBackground
        {
            set { m_JimonBackground = value; }
            get { return m_JimonBackground; }
        }

        /// <summary>
        /// JimonNumberForm
        /// </summary>
        public JimonNumberForm JimonNumberForm
        {
            set { m_JimonNumberForm = value; }
            get { return m_JimonNumberForm; }
        }

        /// <summary>
        /// JimonStartNumber
        /// </summary>
        public JimonStartNumber JimonStartNumber
        {
            // Like every setter here, no link to other members is enforced; a start number can be
            // set while JimonNumberForm stays null.
            set { m_JimonStartNumber = value; }
            get { return m_JimonStartNumber; }
        }

        /// <summary>
        /// JimonAngle
        /// </summary>
        public JimonAngle JimonAngle
        {
            set { m_JimonAngle = value; }
            get { return m_JimonAngle; }
        }

        /// <summary>
        /// JimonColor
        /// </summary>
        public JimonColor JimonColor
        {
            set { m_JimonColor = value; }
            get { return m_JimonColor; }
        }

        /// <summary>
        /// JimonStyle
        /// </summary>
        public JimonStyle JimonStyle
        {
            set { m_JimonStyle = value; }
            get { return m_JimonStyle; }
        }

        /// <summary>
        /// JimonComposition
        /// </summary>
        public JimonComposition JimonComposition
        {
            set { m_JimonComposition = value; }
            get { return m_JimonComposition; }
        }

        /// <summary>
        /// JimonDensity
        /// </summary>
        public JimonDensity JimonDensity
        {
            set { m_JimonDensity = value; }
            get { return m_JimonDensity; }
        }

        /// <summary>
        /// JimonContrast
        /// </summary>
        public JimonContrast JimonContrast
        {
            set { m_JimonContrast = value; }
            get { return m_JimonContrast; }
        }

        /// <summary>
        /// JimonLangcode
        /// </summary>
        public JimonLangcode JimonLangcode
        {
            set { m_JimonLangcode = value; }
            get { return m_JimonLangcode; }
        }

        /// <summary>
        /// CopyGuard
        /// </summary>
        public CopyGuard CopyGuard
        {
            // Plain reference store, so one CopyGuard object can be shared by two Jimon instances
            // if a caller assigns it to both.
            set { m_CopyGuard = value; }
            get { return m_CopyGuard; }
        }

        /// <summary>
        /// PasswordCopy
        /// </summary>
        public PasswordCopy PasswordCopy
        {
            set { m_PasswordCopy = value; }
            get { return m_PasswordCopy; }
        }

        /// <summary>
        /// PasswordCopyKey
        /// </summary>
        public PasswordCopyKey PasswordCopyKey
        {
            // Setting null removes the key; a later Clone leaves it null on the copy, and Equals
            // then needs the other side's key to be null too.
            set { m_PasswordCopyKey = value; }
            get { return m_PasswordCopyKey; }
        }

        #endregion
    }

#endregion
}
