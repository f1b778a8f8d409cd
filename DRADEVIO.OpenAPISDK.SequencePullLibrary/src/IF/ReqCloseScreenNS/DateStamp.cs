using System;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    #region class DateStamp
    /// <summary>
    /// DateStamp Class
    /// </summary>
    public class  DateStamp
    {
        /* member */
        private DateStampOn m_DateStampOn;
        /// <summary>
        /// Every field may be null; Clone and Equals both treat null as an unset option rather than
        /// as an error.
        /// </summary>
        private DateKind m_DateKind;
        private TimeKind m_TimeKind;
        private DatePosition m_DatePosition;
        private DateOnlyFirstPage m_DateOnlyFirstPage;
        private DateColor m_DateColor;

        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="DateStamp"/> class.
		/// </summary>
        public DateStamp()
        {
            m_DateStampOn = null;
            m_DateKind = null;
            m_TimeKind = null;
            m_DatePosition = null;
            m_DateOnlyFirstPage = null;
            m_DateColor = null;
        }
        
		/// <summary>
		/// Clones this instance of DateStamp.
		/// </summary>
		/// <returns>Instance of DateStamp class that was cloned.</returns>
        public DateStamp Clone()
        {
            // The new instance starts with every field null, so a field that is null here stays
            // null in the copy without any assignment.
            DateStamp rtnDateStamp = new DateStamp();
            // Each child is cloned rather than assigned, so the copy and the original never share
            // a child object and changing one does not change the other.
            if(m_DateStampOn != null) {rtnDateStamp.DateStampOn = this.m_DateStampOn.Clone();}
            if(m_DateKind != null) {rtnDateStamp.DateKind = this.m_DateKind.Clone();}
            if(m_TimeKind != null) {rtnDateStamp.TimeKind = this.m_TimeKind.Clone();}
            if(m_DatePosition != null) {rtnDateStamp.DatePosition = this.m_DatePosition.Clone();}
            if(m_DateOnlyFirstPage != null) {rtnDateStamp.DateOnlyFirstPage = this.m_DateOnlyFirstPage.Clone();}
            if(m_DateColor != null) {rtnDateStamp.DateColor = this.m_DateColor.Clone();}
            return rtnDateStamp;
        }
        
		/// <summary>
		/// Compares the DateStamp and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of DateStamp class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(DateStamp obj)
        {
            // A null argument always compares as unequal, even though two instances whose fields
            // are all null compare as equal.
            if(obj != null)
            {
                // A field that is set on one side and null on the other makes the two unequal; two
                // null fields count as a match.
                if((this.m_DateStampOn == null && obj.DateStampOn != null) || (this.m_DateStampOn != null && obj.DateStampOn == null))
                {
                    return false;
                }
                else
                {
                    // Only reached when both fields are null or both are set, so this check only
                    // skips the case where both are null.
                    if(this.m_DateStampOn != null && obj.DateStampOn != null)
                    {
                        // This calls the child's own typed Equals overload, so the comparison goes
                        // down field by field rather than by reference.
                        if(!obj.DateStampOn.Equals(this.m_DateStampOn))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_DateKind == null && obj.DateKind != null) || (this.m_DateKind != null && obj.DateKind == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_DateKind != null && obj.DateKind != null)
                    {
                        if(!obj.DateKind.Equals(this.m_DateKind))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_TimeKind == null && obj.TimeKind != null) || (this.m_TimeKind != null && obj.TimeKind == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_TimeKind != null && obj.TimeKind != null)
                    {
                        if(!obj.TimeKind.Equals(this.m_TimeKind))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_DatePosition == null && obj.DatePosition != null) || (this.m_DatePosition != null && obj.DatePosition == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_DatePosition != null && obj.DatePosition != null)
                    {
                        if(!obj.DatePosition.Equals(this.m_DatePosition))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_DateOnlyFirstPage == null && obj.DateOnlyFirstPage != null) || (this.m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage != null)
                    {
                        if(!obj.DateOnlyFirstPage.Equals(this.m_DateOnlyFirstPage))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_DateColor == null && obj.DateColor != null) || (this.m_DateColor != null && obj.DateColor == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_DateColor != null && obj.DateColor != null)
                    {
                        if(!obj.DateColor.Equals(this.m_DateColor))
                        {
                            return false;
                        }
                    }
                }
                // Reached only when every field is null on both sides or equal on both sides.
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the DateStampOn.
		/// </summary>
        public DateStampOn DateStampOn 
        {
            get {return m_DateStampOn;}
            // The setter stores the given reference without copying it, so the caller and this
            // object share the child until Clone is used.
            set {this.m_DateStampOn = value;}
        }
        
		/// <summary>
		/// Gets or sets the DateKind.
		/// </summary>
        public DateKind DateKind 
        {
            get {return m_DateKind;}
            set {this.m_DateKind = value;}
        }
        
		/// <summary>
		/// Gets or sets the TimeKind.
		/// </summary>
        public TimeKind TimeKind 
        {
            get {return m_TimeKind;}
            set {this.m_TimeKind = value;}
        }
        
		/// <summary>
		/// Gets or sets the DatePosition.
		/// </summary>
        public DatePosition DatePosition 
        {
            get {return m_DatePosition;}
            set {this.m_DatePosition = value;}
        }
        
		/// <summary>
		/// Gets or sets the DateOnlyFirstPage.
		/// </summary>
        public DateOnlyFirstPage DateOnlyFirstPage 
        {
            get {return m_DateOnlyFirstPage;}
            set {this.m_DateOnlyFirstPage = value;}
        }
        
		/// <summary>
		/// Gets or sets the DateColor.
		/// </summary>
        public DateColor DateColor 
        {
            get {return m_DateColor;}
            set {this.m_DateColor = value;}
        }
    }
    #endregion
    
    #region class DateStampOn
    /// <summary>
    /// DateStampOn Class
    /// </summary>
    public class  DateStampOn
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="DateStampOn"/> class.
		/// </summary>
        public DateStampOn()
        {
        }
        
		/// <summary>
		/// Clones this instance of DateStampOn.
		/// </summary>
		/// <returns>Instance of DateStampOn class that was cloned.</returns>
        public DateStampOn Clone()
        {
            DateStampOn rtnDateStampOn = new DateStampOn();
            // Strings are immutable, so copying the reference is enough for an independent copy.
            rtnDateStampOn.Value = this.Value;
            return rtnDateStampOn;
        }
        
		/// <summary>
		/// Compares the DateStampOn and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of DateStampOn class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(DateStampOn obj)
        {
            // A null argument always compares as unequal.
            if(obj != null)
            {
                // A null Value equals only another null Value; a null and an empty string compare
                // as unequal.
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // String.Equals here is ordinal and case-sensitive, so values differing
                        // only in case or culture form are unequal.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class DeviceInformation
    /// <summary>
    /// DeviceInformation Class
    /// </summary>
    public class  DeviceInformation
    {
        /* member */
        private string m_DeviceID = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceInformation"/> class.
		/// </summary>
        public DeviceInformation()
        {
        }
        
		/// <summary>
		/// Clones this instance of DeviceInformation.
		/// </summary>
		/// <returns>Instance of DeviceInformation class that was cloned.</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation rtnDeviceInformation = new DeviceInformation();
            // Strings are immutable, so copying the reference gives an independent copy.
            rtnDeviceInformation.DeviceID = this.DeviceID;
            return rtnDeviceInformation;
        }
        
		/// <summary>
		/// Compares the DeviceInformation and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of DeviceInformation class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(DeviceInformation obj)
        {
            if(obj != null)
            {
                // A null DeviceID equals only another null DeviceID; a null and an empty string
                // compare as unequal.
                if((this.m_DeviceID == null && obj.DeviceID != null) || (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_DeviceID != null && obj.DeviceID != null)
                    {
                        // Ordinal, case-sensitive comparison: identifiers differing only in letter
                        // case are unequal.
                        if(!obj.DeviceID.Equals(this.m_DeviceID))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the DeviceID.
		/// </summary>
        public string DeviceID 
        {
            get {return m_DeviceID;}
            set {this.m_DeviceID = value;}
        }
    }
    #endregion
    
    #region class Duplex
    /// <summary>
    /// Duplex Class
    /// </summary>
    public class  Duplex
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="Duplex"/> class.
		/// </summary>
        public Duplex()
        {
        }
        
		/// <summary>
		/// Clones this instance of Duplex.
		/// </summary>
		/// <returns>Instance of Duplex class that was cloned.</returns>
        public Duplex Clone()
        {
            Duplex rtnDuplex = new Duplex();
            // Strings are immutable, so copying the reference gives an independent copy.
            rtnDuplex.Value = this.Value;
            return rtnDuplex;
        }
        
		/// <summary>
		/// Compares the Duplex and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of Duplex class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(Duplex obj)
        {
            if(obj != null)
            {
                // A null Value equals only another null Value; a null and an empty string compare
                // as unequal.
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive comparison of the stored text.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class Jimon
    /// <summary>
    /// Jimon Class
    /// </summary>
    public class  Jimon
    {
        /* member */
        private JimonOn m_JimonOn;
        /// <summary>
        /// Every field may be null; Clone and Equals treat a null field as an unset option, and a
        /// new Jimon has all nineteen fields null.
        /// </summary>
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

        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="Jimon"/> class.
		/// </summary>
        public Jimon()
        {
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
		/// Clones this instance of Jimon.
		/// </summary>
		/// <returns>Instance of Jimon class that was cloned.</returns>
        public Jimon Clone()
        {
            // The new instance starts with every field null, so fields that are null here stay
            // null in the copy.
            Jimon rtnJimon = new Jimon();
            // Each set child is cloned, so the copy and the original never share a child object.
            if(m_JimonOn != null) {rtnJimon.JimonOn = this.m_JimonOn.Clone();}
            if(m_JimonPattern != null) {rtnJimon.JimonPattern = this.m_JimonPattern.Clone();}
            if(m_JimonPatternIndex != null) {rtnJimon.JimonPatternIndex = this.m_JimonPatternIndex.Clone();}
            if(m_JimonDateKind != null) {rtnJimon.JimonDateKind = this.m_JimonDateKind.Clone();}
            if(m_JimonTimeKind != null) {rtnJimon.JimonTimeKind = this.m_JimonTimeKind.Clone();}
            if(m_JimonEffect != null) {rtnJimon.JimonEffect = this.m_JimonEffect.Clone();}
            if(m_JimonBackground != null) {rtnJimon.JimonBackground = this.m_JimonBackground.Clone();}
            if(m_JimonNumberForm != null) {rtnJimon.JimonNumberForm = this.m_JimonNumberForm.Clone();}
            if(m_JimonStartNumber != null) {rtnJimon.JimonStartNumber = this.m_JimonStartNumber.Clone();}
            if(m_JimonAngle != null) {rtnJimon.JimonAngle = this.m_JimonAngle.Clone();}
            if(m_JimonColor != null) {rtnJimon.JimonColor = this.m_JimonColor.Clone();}
            if(m_JimonStyle != null) {rtnJimon.JimonStyle = this.m_JimonStyle.Clone();}
            if(m_JimonComposition != null) {rtnJimon.JimonComposition = this.m_JimonComposition.Clone();}
            if(m_JimonDensity != null) {rtnJimon.JimonDensity = this.m_JimonDensity.Clone();}
            if(m_JimonContrast != null) {rtnJimon.JimonContrast = this.m_JimonContrast.Clone();}
            if(m_JimonLangcode != null) {rtnJimon.JimonLangcode = this.m_JimonLangcode.Clone();}
            // CopyGuard, PasswordCopy and PasswordCopyKey are cloned through their own Clone
            // methods like the other children, so how deep their copy goes depends on those
            // methods.
            if(m_CopyGuard != null) {rtnJimon.CopyGuard = this.m_CopyGuard.Clone();}
            if(m_PasswordCopy != null) {rtnJimon.PasswordCopy = this.m_PasswordCopy.Clone();}
            if(m_PasswordCopyKey != null) {rtnJimon.PasswordCopyKey = this.m_PasswordCopyKey.Clone();}
            return rtnJimon;
        }
        
		/// <summary>
		/// Compares the Jimon and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of Jimon class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(Jimon obj)
        {
            // A null argument always compares as unequal.
            if(obj != null)
            {
                // A field set on one side and null on the other makes the two unequal; both null
                // counts as a match. The checks run in field order and stop at the first
                // difference.
                if((this.m_JimonOn == null && obj.JimonOn != null) || (this.m_JimonOn != null && obj.JimonOn == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonOn != null && obj.JimonOn != null)
                    {
                        // This calls the child's typed Equals overload, so the comparison goes
                        // down to the stored values.
                        if(!obj.JimonOn.Equals(this.m_JimonOn))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonPattern == null && obj.JimonPattern != null) || (this.m_JimonPattern != null && obj.JimonPattern == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonPattern != null && obj.JimonPattern != null)
                    {
                        if(!obj.JimonPattern.Equals(this.m_JimonPattern))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonPatternIndex == null && obj.JimonPatternIndex != null) || (this.m_JimonPatternIndex != null && obj.JimonPatternIndex == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonPatternIndex != null && obj.JimonPatternIndex != null)
                    {
                        if(!obj.JimonPatternIndex.Equals(this.m_JimonPatternIndex))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonDateKind == null && obj.JimonDateKind != null) || (this.m_JimonDateKind != null && obj.JimonDateKind == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonDateKind != null && obj.JimonDateKind != null)
                    {
                        if(!obj.JimonDateKind.Equals(this.m_JimonDateKind))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonTimeKind == null && obj.JimonTimeKind != null) || (this.m_JimonTimeKind != null && obj.JimonTimeKind == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonTimeKind != null && obj.JimonTimeKind != null)
                    {
                        if(!obj.JimonTimeKind.Equals(this.m_JimonTimeKind))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonEffect == null && obj.JimonEffect != null) || (this.m_JimonEffect != null && obj.JimonEffect == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonEffect != null && obj.JimonEffect != null)
                    {
                        if(!obj.JimonEffect.Equals(this.m_JimonEffect))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonBackground == null && obj.JimonBackground != null) || (this.m_JimonBackground != null && obj.JimonBackground == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonBackground != null && obj.JimonBackground != null)
                    {
                        if(!obj.JimonBackground.Equals(this.m_JimonBackground))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonNumberForm == null && obj.JimonNumberForm != null) || (this.m_JimonNumberForm != null && obj.JimonNumberForm == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonNumberForm != null && obj.JimonNumberForm != null)
                    {
                        if(!obj.JimonNumberForm.Equals(this.m_JimonNumberForm))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonStartNumber == null && obj.JimonStartNumber != null) || (this.m_JimonStartNumber != null && obj.JimonStartNumber == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonStartNumber != null && obj.JimonStartNumber != null)
                    {
                        if(!obj.JimonStartNumber.Equals(this.m_JimonStartNumber))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonAngle == null && obj.JimonAngle != null) || (this.m_JimonAngle != null && obj.JimonAngle == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonAngle != null && obj.JimonAngle != null)
                    {
                        if(!obj.JimonAngle.Equals(this.m_JimonAngle))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonColor == null && obj.JimonColor != null) || (this.m_JimonColor != null && obj.JimonColor == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonColor != null && obj.JimonColor != null)
                    {
                        if(!obj.JimonColor.Equals(this.m_JimonColor))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonStyle == null && obj.JimonStyle != null) || (this.m_JimonStyle != null && obj.JimonStyle == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonStyle != null && obj.JimonStyle != null)
                    {
                        if(!obj.JimonStyle.Equals(this.m_JimonStyle))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonComposition == null && obj.JimonComposition != null) || (this.m_JimonComposition != null && obj.JimonComposition == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonComposition != null && obj.JimonComposition != null)
                    {
                        if(!obj.JimonComposition.Equals(this.m_JimonComposition))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonDensity == null && obj.JimonDensity != null) || (this.m_JimonDensity != null && obj.JimonDensity == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonDensity != null && obj.JimonDensity != null)
                    {
                        if(!obj.JimonDensity.Equals(this.m_JimonDensity))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonContrast == null && obj.JimonContrast != null) || (this.m_JimonContrast != null && obj.JimonContrast == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonContrast != null && obj.JimonContrast != null)
                    {
                        if(!obj.JimonContrast.Equals(this.m_JimonContrast))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_JimonLangcode == null && obj.JimonLangcode != null) || (this.m_JimonLangcode != null && obj.JimonLangcode == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonLangcode != null && obj.JimonLangcode != null)
                    {
                        if(!obj.JimonLangcode.Equals(this.m_JimonLangcode))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_CopyGuard == null && obj.CopyGuard != null) || (this.m_CopyGuard != null && obj.CopyGuard == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_CopyGuard != null && obj.CopyGuard != null)
                    {
                        if(!obj.CopyGuard.Equals(this.m_CopyGuard))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_PasswordCopy == null && obj.PasswordCopy != null) || (this.m_PasswordCopy != null && obj.PasswordCopy == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_PasswordCopy != null && obj.PasswordCopy != null)
                    {
                        if(!obj.PasswordCopy.Equals(this.m_PasswordCopy))
                        {
                            return false;
                        }
                    }
                }
                if((this.m_PasswordCopyKey == null && obj.PasswordCopyKey != null) || (this.m_PasswordCopyKey != null && obj.PasswordCopyKey == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_PasswordCopyKey != null && obj.PasswordCopyKey != null)
                    {
                        if(!obj.PasswordCopyKey.Equals(this.m_PasswordCopyKey))
                        {
                            return false;
                        }
                    }
                }
                // Reached only when all nineteen fields are pairwise null or pairwise equal.
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the JimonOn.
		/// </summary>
        public JimonOn JimonOn 
        {
            get {return m_JimonOn;}
            // The setter stores the given reference without copying it, so the caller and this
            // object share the child until Clone is used.
            set {this.m_JimonOn = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonPattern.
		/// </summary>
        public JimonPattern JimonPattern 
        {
            get {return m_JimonPattern;}
            set {this.m_JimonPattern = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonPatternIndex.
		/// </summary>
        public JimonPatternIndex JimonPatternIndex 
        {
            get {return m_JimonPatternIndex;}
            set {this.m_JimonPatternIndex = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonDateKind.
		/// </summary>
        public JimonDateKind JimonDateKind 
        {
            get {return m_JimonDateKind;}
            set {this.m_JimonDateKind = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonTimeKind.
		/// </summary>
        public JimonTimeKind JimonTimeKind 
        {
            get {return m_JimonTimeKind;}
            set {this.m_JimonTimeKind = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonEffect.
		/// </summary>
        public JimonEffect JimonEffect 
        {
            get {return m_JimonEffect;}
            set {this.m_JimonEffect = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonBackground.
		/// </summary>
        public JimonBackground JimonBackground 
        {
            get {return m_JimonBackground;}
            set {this.m_JimonBackground = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonNumberForm.
		/// </summary>
        public JimonNumberForm JimonNumberForm 
        {
            get {return m_JimonNumberForm;}
            set {this.m_JimonNumberForm = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonStartNumber.
		/// </summary>
        public JimonStartNumber JimonStartNumber 
        {
            get {return m_JimonStartNumber;}
            set {this.m_JimonStartNumber = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonAngle.
		/// </summary>
        public JimonAngle JimonAngle 
        {
            get {return m_JimonAngle;}
            set {this.m_JimonAngle = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonColor.
		/// </summary>
        public JimonColor JimonColor 
        {
            get {return m_JimonColor;}
            set {this.m_JimonColor = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonStyle.
		/// </summary>
        public JimonStyle JimonStyle 
        {
            get {return m_JimonStyle;}
            set {this.m_JimonStyle = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonComposition.
		/// </summary>
        public JimonComposition JimonComposition 
        {
            get {return m_JimonComposition;}
            set {this.m_JimonComposition = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonDensity.
		/// </summary>
        public JimonDensity JimonDensity 
        {
            get {return m_JimonDensity;}
            set {this.m_JimonDensity = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonContrast.
		/// </summary>
        public JimonContrast JimonContrast 
        {
            get {return m_JimonContrast;}
            set {this.m_JimonContrast = value;}
        }
        
		/// <summary>
		/// Gets or sets the JimonLangcode.
		/// </summary>
        public JimonLangcode JimonLangcode 
        {
            get {return m_JimonLangcode;}
            set {this.m_JimonLangcode = value;}
        }
        
		/// <summary>
		/// Gets or sets the CopyGuard.
		/// </summary>
        public CopyGuard CopyGuard 
        {
            get {return m_CopyGuard;}
            set {this.m_CopyGuard = value;}
        }
        
		/// <summary>
		/// Gets or sets the PasswordCopy.
		/// </summary>
        public PasswordCopy PasswordCopy 
        {
            get {return m_PasswordCopy;}
            set {this.m_PasswordCopy = value;}
        }
        
		/// <summary>
		/// Gets or sets the PasswordCopyKey.
		/// </summary>
        public PasswordCopyKey PasswordCopyKey 
        {
            get {return m_PasswordCopyKey;}
            set {this.m_PasswordCopyKey = value;}
        }
    }
    #endregion
    
    #region class JimonAngle
    /// <summary>
    /// JimonAngle Class
    /// </summary>
    public class  JimonAngle
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonAngle"/> class.
		/// </summary>
        public JimonAngle()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonAngle.
		/// </summary>
		/// <returns>Instance of JimonAngle class that was cloned.</returns>
        public JimonAngle Clone()
        {
            JimonAngle rtnJimonAngle = new JimonAngle();
            // Strings are immutable, so copying the reference gives an independent copy.
            rtnJimonAngle.Value = this.Value;
            return rtnJimonAngle;
        }
        
		/// <summary>
		/// Compares the JimonAngle and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonAngle class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonAngle obj)
        {
            if(obj != null)
            {
                // A null Value equals only another null Value; a null and an empty string compare
                // as unequal.
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison, so text that reads as the
                        // same number but is written differently compares as unequal.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonBackground
    /// <summary>
    /// JimonBackground Class
    /// </summary>
    public class  JimonBackground
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonBackground"/> class.
		/// </summary>
        public JimonBackground()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonBackground.
		/// </summary>
		/// <returns>Instance of JimonBackground class that was cloned.</returns>
        public JimonBackground Clone()
        {
            JimonBackground rtnJimonBackground = new JimonBackground();
            rtnJimonBackground.Value = this.Value;
            return rtnJimonBackground;
        }
        
		/// <summary>
		/// Compares the JimonBackground and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonBackground class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonBackground obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonColor
    /// <summary>
    /// JimonColor Class
    /// </summary>
    public class  JimonColor
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonColor"/> class.
		/// </summary>
        public JimonColor()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonColor.
		/// </summary>
		/// <returns>Instance of JimonColor class that was cloned.</returns>
        public JimonColor Clone()
        {
            JimonColor rtnJimonColor = new JimonColor();
            rtnJimonColor.Value = this.Value;
            return rtnJimonColor;
        }
        
		/// <summary>
		/// Compares the JimonColor and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonColor class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonColor obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonComposition
    /// <summary>
    /// JimonComposition Class
    /// </summary>
    public class  JimonComposition
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonComposition"/> class.
		/// </summary>
        public JimonComposition()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonComposition.
		/// </summary>
		/// <returns>Instance of JimonComposition class that was cloned.</returns>
        public JimonComposition Clone()
        {
            JimonComposition rtnJimonComposition = new JimonComposition();
            rtnJimonComposition.Value = this.Value;
            return rtnJimonComposition;
        }
        
		/// <summary>
		/// Compares the JimonComposition and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonComposition class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonComposition obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonContrast
    /// <summary>
    /// JimonContrast Class
    /// </summary>
    public class  JimonContrast
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonContrast"/> class.
		/// </summary>
        public JimonContrast()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonContrast.
		/// </summary>
		/// <returns>Instance of JimonContrast class that was cloned.</returns>
        public JimonContrast Clone()
        {
            JimonContrast rtnJimonContrast = new JimonContrast();
            rtnJimonContrast.Value = this.Value;
            return rtnJimonContrast;
        }
        
		/// <summary>
		/// Compares the JimonContrast and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonContrast class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonContrast obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison, so text that reads as the
                        // same number but is written differently compares as unequal.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonDateKind
    /// <summary>
    /// JimonDateKind Class
    /// </summary>
    public class  JimonDateKind
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonDateKind"/> class.
		/// </summary>
        public JimonDateKind()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonDateKind.
		/// </summary>
		/// <returns>Instance of JimonDateKind class that was cloned.</returns>
        public JimonDateKind Clone()
        {
            JimonDateKind rtnJimonDateKind = new JimonDateKind();
            rtnJimonDateKind.Value = this.Value;
            return rtnJimonDateKind;
        }
        
		/// <summary>
		/// Compares the JimonDateKind and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonDateKind class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonDateKind obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonDensity
    /// <summary>
    /// JimonDensity Class
    /// </summary>
    public class  JimonDensity
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonDensity"/> class.
		/// </summary>
        public JimonDensity()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonDensity.
		/// </summary>
		/// <returns>Instance of JimonDensity class that was cloned.</returns>
        public JimonDensity Clone()
        {
            JimonDensity rtnJimonDensity = new JimonDensity();
            rtnJimonDensity.Value = this.Value;
            return rtnJimonDensity;
        }
        
		/// <summary>
		/// Compares the JimonDensity and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonDensity class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonDensity obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison, so text that reads as the
                        // same number but is written differently compares as unequal.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonEffect
    /// <summary>
    /// JimonEffect Class
    /// </summary>
    public class  JimonEffect
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonEffect"/> class.
		/// </summary>
        public JimonEffect()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonEffect.
		/// </summary>
		/// <returns>Instance of JimonEffect class that was cloned.</returns>
        public JimonEffect Clone()
        {
            JimonEffect rtnJimonEffect = new JimonEffect();
            rtnJimonEffect.Value = this.Value;
            return rtnJimonEffect;
        }
        
		/// <summary>
		/// Compares the JimonEffect and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonEffect class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonEffect obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonLangcode
    /// <summary>
    /// JimonLangcode Class
    /// </summary>
    public class  JimonLangcode
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonLangcode"/> class.
		/// </summary>
        public JimonLangcode()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonLangcode.
		/// </summary>
		/// <returns>Instance of JimonLangcode class that was cloned.</returns>
        public JimonLangcode Clone()
        {
            JimonLangcode rtnJimonLangcode = new JimonLangcode();
            rtnJimonLangcode.Value = this.Value;
            return rtnJimonLangcode;
        }
        
		/// <summary>
		/// Compares the JimonLangcode and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonLangcode class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonLangcode obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive comparison, so language codes differing only in
                        // letter case compare as unequal.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonNumberForm
    /// <summary>
    /// JimonNumberForm Class
    /// </summary>
    public class  JimonNumberForm
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonNumberForm"/> class.
		/// </summary>
        public JimonNumberForm()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonNumberForm.
		/// </summary>
		/// <returns>Instance of JimonNumberForm class that was cloned.</returns>
        public JimonNumberForm Clone()
        {
            JimonNumberForm rtnJimonNumberForm = new JimonNumberForm();
            rtnJimonNumberForm.Value = this.Value;
            return rtnJimonNumberForm;
        }
        
		/// <summary>
		/// Compares the JimonNumberForm and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonNumberForm class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonNumberForm obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonOn
    /// <summary>
    /// JimonOn Class
    /// </summary>
    public class  JimonOn
    {
        /* member */
        private string m_Value = default(string);
        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonOn"/> class.
		/// </summary>
        public JimonOn()
        {
        }
        
		/// <summary>
		/// Clones this instance of JimonOn.
		/// </summary>
		/// <returns>Instance of JimonOn class that was cloned.</returns>
        public JimonOn Clone()
        {
            JimonOn rtnJimonOn = new JimonOn();
            rtnJimonOn.Value = this.Value;
            return rtnJimonOn;
        }
        
		/// <summary>
		/// Compares the JimonOn and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonOn class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonOn obj)
        {
            if(obj != null)
            {
                if((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_Value != null && obj.Value != null)
                    {
                        // Ordinal, case-sensitive string comparison.
                        if(!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
        public string Value 
        {
            get {return m_Value;}
            set {this.m_Value = value;}
        }
    }
    #endregion
    
    #region class JimonPattern
    /// <summary>
    /// JimonPattern Class
    /// </summary>
    public class  JimonPattern
    {
        /* member */
        private JimonPatternValueList m_JimonPatternValueList;

        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonPattern"/> class.
		/// </summary>
        public JimonPattern()
        {
            // A null list means no pattern values are set; Clone and Equals both accept it.
            m_JimonPatternValueList = null;
        }
        
		/// <summary>
		/// Clones this instance of JimonPattern.
		/// </summary>
		/// <returns>Instance of JimonPattern class that was cloned.</returns>
        public JimonPattern Clone()
        {
            JimonPattern rtnJimonPattern = new JimonPattern();
            // The list is cloned through its own Clone method, so the copy does not share the list
            // object with the original.
            if(m_JimonPatternValueList != null) {rtnJimonPattern.JimonPatternValueList = this.m_JimonPatternValueList.Clone();}
            return rtnJimonPattern;
        }
        
		/// <summary>
		/// Compares the JimonPattern and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonPattern class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonPattern obj)
        {
            if(obj != null)
            {
                // A null list on one side and a set list on the other makes the two unequal; both
                // null counts as a match.
                if((this.m_JimonPatternValueList == null && obj.JimonPatternValueList != null) || (this.m_JimonPatternValueList != null && obj.JimonPatternValueList == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonPatternValueList != null && obj.JimonPatternValueList != null)
                    {
                        // Equality of the lists is decided by the list type's own Equals.
                        if(!obj.JimonPatternValueList.Equals(this.m_JimonPatternValueList))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the JimonPatternValueList.
		/// </summary>
        public JimonPatternValueList JimonPatternValueList 
        {
            get {return m_JimonPatternValueList;}
            // The setter stores the given list reference without copying it, so changes made
            // through the caller's reference show up here.
            set {this.m_JimonPatternValueList = value;}
        }
    }
    #endregion
    
    #region class JimonPatternIndex
    /// <summary>
    /// JimonPatternIndex Class
    /// </summary>
    public class  JimonPatternIndex
    {
        /* member */
        private JimonPatternIndexValueList m_JimonPatternIndexValueList;

        
        /* Methods */
		/// <summary>
		/// Initializes a new instance of the <see cref="JimonPatternIndex"/> class.
		/// </summary>
        public JimonPatternIndex()
        {
            // A null list means no index values are set; Clone and Equals both accept it.
            m_JimonPatternIndexValueList = null;
        }
        
		/// <summary>
		/// Clones this instance of JimonPatternIndex.
		/// </summary>
		/// <returns>Instance of JimonPatternIndex class that was cloned.</returns>
        public JimonPatternIndex Clone()
        {
            JimonPatternIndex rtnJimonPatternIndex = new JimonPatternIndex();
            // The list is cloned through its own Clone method, so the copy does not share the list
            // object with the original.
            if(m_JimonPatternIndexValueList != null) {rtnJimonPatternIndex.JimonPatternIndexValueList = this.m_JimonPatternIndexValueList.Clone();}
            return rtnJimonPatternIndex;
        }
        
		/// <summary>
		/// Compares the JimonPatternIndex and return the comparision result.
		/// </summary>
		/// <param name="obj">Instance of JimonPatternIndex class.</param>
		/// <returns>Comparision result.</returns>
        public bool Equals(JimonPatternIndex obj)
        {
            if(obj != null)
            {
                // A null list on one side and a set list on the other makes the two unequal; both
                // null counts as a match.
                if((this.m_JimonPatternIndexValueList == null && obj.JimonPatternIndexValueList != null) || (this.m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList == null))
                {
                    return false;
                }
                else
                {
                    if(this.m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList != null)
                    {
                        // Equality of the lists is decided by the list type's own Equals.
                        if(!obj.JimonPatternIndexValueList.Equals(this.m_JimonPatternIndexValueList))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /* Property */
		/// <summary>
		/// Gets or sets the JimonPatternIndexValueList.
		/// </summary>
        public JimonPatternIndexValueList JimonPatternIndexValueList 
        {
            get {return m_JimonPatternIndexValueList;}
            // The setter stores the given list reference without copying it, so changes made
            // through the caller's reference show up here.
            set {this.m_JimonPatternIndexValueList = value;}
        }
    }
    #endregion
}
