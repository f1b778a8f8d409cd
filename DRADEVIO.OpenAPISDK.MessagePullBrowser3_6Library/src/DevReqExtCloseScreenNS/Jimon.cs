/*
 * Groups nineteen optional setting objects that together describe how a jimon is printed, and
 * every one is null after construction. Clone makes a new Jimon and calls Clone on each member
 * that is present, so the copy shares no member object with the original. Equals walks the members
 * in declaration order, returns false at the first member whose presence or contents differ, and
 * hands content checks to each member's own Equals. No member is required: two instances with all
 * members null compare equal.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	/// <summary>
	/// Printing setting item which defines how to put a jimon
	/// </summary>
	public class Jimon
	{
		/// <summary>
		/// Setters store the given references directly, so a caller that keeps a member object and
		/// changes it later also changes this Jimon. Only Clone gives independent members.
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
		/// Constructor.<br />
		/// </summary>
		public Jimon()
		{
		
			// Null marks a setting as absent. Clone keeps that absence and Equals treats it as a
			// value of its own.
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
		/// Execute deep copy of the entity.
		/// </summary>
		/// <returns>Copied entity.</returns>
		public Jimon Clone()
		{
			// The new instance starts with every member null, so each skipped branch below leaves
			// that member null in the copy.
			Jimon tmpJimon = new Jimon();	
			if(m_JimonOn != null)
			{
				// Calling the member's Clone, rather than copying the reference, lets the copy be
				// edited without reaching the original.
				tmpJimon.JimonOn = m_JimonOn.Clone();
			}
			if(m_JimonPattern != null)
			{
				tmpJimon.JimonPattern = m_JimonPattern.Clone();
			}
			if(m_JimonPatternIndex != null)
			{
				tmpJimon.JimonPatternIndex = m_JimonPatternIndex.Clone();
			}
			if(m_JimonDateKind != null)
			{
				tmpJimon.JimonDateKind = m_JimonDateKind.Clone();
			}
			if(m_JimonTimeKind != null)
			{
				tmpJimon.JimonTimeKind = m_JimonTimeKind.Clone();
			}
			if(m_JimonEffect != null)
			{
				tmpJimon.JimonEffect = m_JimonEffect.Clone();
			}
			if(m_JimonBackground != null)
			{
				tmpJimon.JimonBackground = m_JimonBackground.Clone();
			}
			if(m_JimonNumberForm != null)
			{
				tmpJimon.JimonNumberForm = m_JimonNumberForm.Clone();
			}
			if(m_JimonStartNumber != null)
			{
				// For JimonStartNumber, Clone copies the single string Value into a new
				// JimonStartNumber.
				tmpJimon.JimonStartNumber = m_JimonStartNumber.Clone();
			}
			if(m_JimonAngle != null)
			{
				tmpJimon.JimonAngle = m_JimonAngle.Clone();
			}
			if(m_JimonColor != null)
			{
				tmpJimon.JimonColor = m_JimonColor.Clone();
			}
			if(m_JimonStyle != null)
			{
				tmpJimon.JimonStyle = m_JimonStyle.Clone();
			}
			if(m_JimonComposition != null)
			{
				tmpJimon.JimonComposition = m_JimonComposition.Clone();
			}
			if(m_JimonDensity != null)
			{
				tmpJimon.JimonDensity = m_JimonDensity.Clone();
			}
			if(m_JimonContrast != null)
			{
				tmpJimon.JimonContrast = m_JimonContrast.Clone();
			}
			if(m_JimonLangcode != null)
			{
				tmpJimon.JimonLangcode = m_JimonLangcode.Clone();
			}
			// The copy-guard and password members are cloned like the others, so the copy carries
			// the same key setting as the original.
			if(m_CopyGuard != null)
			{
				tmpJimon.CopyGuard = m_CopyGuard.Clone();
			}
			if(m_PasswordCopy != null)
			{
				tmpJimon.PasswordCopy = m_PasswordCopy.Clone();
			}
			if(m_PasswordCopyKey != null)
			{
				tmpJimon.PasswordCopyKey = m_PasswordCopyKey.Clone();
			}
			// Each of the nineteen members has been either cloned or left null.
			return tmpJimon;
		}
			
		/// <summary>
		/// Comparison of entity objects.
		/// </summary>
		/// <param name="obj">Object to compare.</param>
		/// <returns>true: match false:unmatch</returns>
		public bool Equals(Jimon obj)
		{
			// A null argument always gives false. This method takes a Jimon, so a comparison made
			// through object, such as by collections that use object.Equals, does not reach it.
			if (obj != null)
			{
				// Each member follows the same two steps: first a presence mismatch (one side
				// null, the other not) gives false, then, when both are present, the contents are
				// compared.
				if((m_JimonOn == null && obj.JimonOn != null) || (m_JimonOn != null && obj.JimonOn == null))
				{
					return false;
				}
				else if((m_JimonOn != null && obj.JimonOn != null) && (!obj.JimonOn.Equals(m_JimonOn)))
				{
					return false;
				}
				if((m_JimonPattern == null && obj.JimonPattern != null) || (m_JimonPattern != null && obj.JimonPattern == null))
				{
					return false;
				}
				else if((m_JimonPattern != null && obj.JimonPattern != null) && (!obj.JimonPattern.Equals(m_JimonPattern)))
				{
					return false;
				}
				if((m_JimonPatternIndex == null && obj.JimonPatternIndex != null) || (m_JimonPatternIndex != null && obj.JimonPatternIndex == null))
				{
					return false;
				}
				else if((m_JimonPatternIndex != null && obj.JimonPatternIndex != null) && (!obj.JimonPatternIndex.Equals(m_JimonPatternIndex)))
				{
					return false;
				}
				if((m_JimonDateKind == null && obj.JimonDateKind != null) || (m_JimonDateKind != null && obj.JimonDateKind == null))
				{
					return false;
				}
				else if((m_JimonDateKind != null && obj.JimonDateKind != null) && (!obj.JimonDateKind.Equals(m_JimonDateKind)))
				{
					return false;
				}
				if((m_JimonTimeKind == null && obj.JimonTimeKind != null) || (m_JimonTimeKind != null && obj.JimonTimeKind == null))
				{
					return false;
				}
				else if((m_JimonTimeKind != null && obj.JimonTimeKind != null) && (!obj.JimonTimeKind.Equals(m_JimonTimeKind)))
				{
					return false;
				}
				if((m_JimonEffect == null && obj.JimonEffect != null) || (m_JimonEffect != null && obj.JimonEffect == null))
				{
					return false;
				}
				else if((m_JimonEffect != null && obj.JimonEffect != null) && (!obj.JimonEffect.Equals(m_JimonEffect)))
				{
					return false;
				}
				if((m_JimonBackground == null && obj.JimonBackground != null) || (m_JimonBackground != null && obj.JimonBackground == null))
				{
					return false;
				}
				else if((m_JimonBackground != null && obj.JimonBackground != null) && (!obj.JimonBackground.Equals(m_JimonBackground)))
				{
					return false;
				}
				if((m_JimonNumberForm == null && obj.JimonNumberForm != null) || (m_JimonNumberForm != null && obj.JimonNumberForm == null))
				{
					return false;
				}
				else if((m_JimonNumberForm != null && obj.JimonNumberForm != null) && (!obj.JimonNumberForm.Equals(m_JimonNumberForm)))
				{
					return false;
				}
				// JimonStartNumber compares its Value strings ordinally, so "010" and "10" differ
				// even though they name the same number.
				if((m_JimonStartNumber == null && obj.JimonStartNumber != null) || (m_JimonStartNumber != null && obj.JimonStartNumber == null))
				{
					return false;
				}
				else if((m_JimonStartNumber != null && obj.JimonStartNumber != null) && (!obj.JimonStartNumber.Equals(m_JimonStartNumber)))
				{
					return false;
				}
				if((m_JimonAngle == null && obj.JimonAngle != null) || (m_JimonAngle != null && obj.JimonAngle == null))
				{
					return false;
				}
				else if((m_JimonAngle != null && obj.JimonAngle != null) && (!obj.JimonAngle.Equals(m_JimonAngle)))
				{
					return false;
				}
				if((m_JimonColor == null && obj.JimonColor != null) || (m_JimonColor != null && obj.JimonColor == null))
				{
					return false;
				}
				else if((m_JimonColor != null && obj.JimonColor != null) && (!obj.JimonColor.Equals(m_JimonColor)))
				{
					return false;
				}
				if((m_JimonStyle == null && obj.JimonStyle != null) || (m_JimonStyle != null && obj.JimonStyle == null))
				{
					return false;
				}
				else if((m_JimonStyle != null && obj.JimonStyle != null) && (!obj.JimonStyle.Equals(m_JimonStyle)))
				{
					return false;
				}
				if((m_JimonComposition == null && obj.JimonComposition != null) || (m_JimonComposition != null && obj.JimonComposition == null))
				{
					return false;
				}
				else if((m_JimonComposition != null && obj.JimonComposition != null) && (!obj.JimonComposition.Equals(m_JimonComposition)))
				{
					return false;
				}
				if((m_JimonDensity == null && obj.JimonDensity != null) || (m_JimonDensity != null && obj.JimonDensity == null))
				{
					return false;
				}
				else if((m_JimonDensity != null && obj.JimonDensity != null) && (!obj.JimonDensity.Equals(m_JimonDensity)))
				{
					return false;
				}
				if((m_JimonContrast == null && obj.JimonContrast != null) || (m_JimonContrast != null && obj.JimonContrast == null))
				{
					return false;
				}
				else if((m_JimonContrast != null && obj.JimonContrast != null) && (!obj.JimonContrast.Equals(m_JimonContrast)))
				{
					return false;
				}
				if((m_JimonLangcode == null && obj.JimonLangcode != null) || (m_JimonLangcode != null && obj.JimonLangcode == null))
				{
					return false;
				}
				else if((m_JimonLangcode != null && obj.JimonLangcode != null) && (!obj.JimonLangcode.Equals(m_JimonLangcode)))
				{
					return false;
				}
				// The copy-guard and password members take part in equality like any other, so two
				// settings that differ only in their copy-restriction key are unequal.
				if((m_CopyGuard == null && obj.CopyGuard != null) || (m_CopyGuard != null && obj.CopyGuard == null))
				{
					return false;
				}
				else if((m_CopyGuard != null && obj.CopyGuard != null) && (!obj.CopyGuard.Equals(m_CopyGuard)))
				{
					return false;
				}
				if((m_PasswordCopy == null && obj.PasswordCopy != null) || (m_PasswordCopy != null && obj.PasswordCopy == null))
				{
					return false;
				}
				else if((m_PasswordCopy != null && obj.PasswordCopy != null) && (!obj.PasswordCopy.Equals(m_PasswordCopy)))
				{
					return false;
				}
				if((m_PasswordCopyKey == null && obj.PasswordCopyKey != null) || (m_PasswordCopyKey != null && obj.PasswordCopyKey == null))
				{
					return false;
				}
				else if((m_PasswordCopyKey != null && obj.PasswordCopyKey != null) && (!obj.PasswordCopyKey.Equals(m_PasswordCopyKey)))
				{
					return false;
				}
				// Reached only when all nineteen members are both null or both equal.
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Whether or not the scanned manuscript is stamped by jimon<br />
		/// </summary>
		public JimonOn JimonOn
		{
			// Assigning null removes the setting. Both Clone and Equals then treat this member as
			// absent.
			set { m_JimonOn = value; }
			get { return m_JimonOn; }
		}
			
		/// <summary>
		/// Jimon form type<br />
		/// </summary>
		public JimonPattern JimonPattern
		{
			set { m_JimonPattern = value; }
			get { return m_JimonPattern; }
		}
			
		/// <summary>
		/// Setting of the jimon form number to use when the jimon form target is set to a user text composition jimon form<br />
		/// </summary>
		public JimonPatternIndex JimonPatternIndex
		{
			// The index is kept as an object of its own type, and nothing here checks it against
			// the chosen JimonPattern.
			set { m_JimonPatternIndex = value; }
			get { return m_JimonPatternIndex; }
		}
			
		/// <summary>
		/// Print contents of the date in the jimon form<br />
		/// </summary>
		public JimonDateKind JimonDateKind
		{
			set { m_JimonDateKind = value; }
			get { return m_JimonDateKind; }
		}
			
		/// <summary>
		/// Print contents of the time in the jimon form<br />
		/// </summary>
		public JimonTimeKind JimonTimeKind
		{
			set { m_JimonTimeKind = value; }
			get { return m_JimonTimeKind; }
		}
			
		/// <summary>
		/// Jimon effect when a jimon is stamped over a copy or photo section of the manuscript when the manuscript includes copy and photo sections<br />
		/// </summary>
		public JimonEffect JimonEffect
		{
			set { m_JimonEffect = value; }
			get { return m_JimonEffect; }
		}
			
		/// <summary>
		/// Jimon background<br />
		/// </summary>
		public JimonBackground JimonBackground
		{
			set { m_JimonBackground = value; }
			get { return m_JimonBackground; }
		}
			
		/// <summary>
		/// Serial number type to use when serial number is printed in the jimon form<br />
		/// </summary>
		public JimonNumberForm JimonNumberForm
		{
			set { m_JimonNumberForm = value; }
			get { return m_JimonNumberForm; }
		}
			
		/// <summary>
		/// Start serial number to use when serial number is printed in the jimon form<br />
		/// </summary>
		public JimonStartNumber JimonStartNumber
		{
			// JimonStartNumber holds its number as text, so nothing here checks that it is numeric
			// or in range.
			set { m_JimonStartNumber = value; }
			get { return m_JimonStartNumber; }
		}
			
		/// <summary>
		/// Angle of the jimon<br />
		/// </summary>
		public JimonAngle JimonAngle
		{
			set { m_JimonAngle = value; }
			get { return m_JimonAngle; }
		}
			
		/// <summary>
		/// Specify the font color<br />
		/// </summary>
		public JimonColor JimonColor
		{
			set { m_JimonColor = value; }
			get { return m_JimonColor; }
		}
			
		/// <summary>
		/// Font style<br />
		/// </summary>
		public JimonStyle JimonStyle
		{
			set { m_JimonStyle = value; }
			get { return m_JimonStyle; }
		}
			
		/// <summary>
		/// Text composition of the user defined jimon form<br />
		/// </summary>
		public JimonComposition JimonComposition
		{
			set { m_JimonComposition = value; }
			get { return m_JimonComposition; }
		}
			
		/// <summary>
		/// Jimon density<br />
		/// </summary>
		public JimonDensity JimonDensity
		{
			set { m_JimonDensity = value; }
			get { return m_JimonDensity; }
		}
			
		/// <summary>
		/// Jimon contrast<br />
		/// </summary>
		public JimonContrast JimonContrast
		{
			set { m_JimonContrast = value; }
			get { return m_JimonContrast; }
		}
			
		/// <summary>
		/// Text of the user defined jimon form<br />
		/// </summary>
		public JimonLangcode JimonLangcode
		{
			set { m_JimonLangcode = value; }
			get { return m_JimonLangcode; }
		}
			
		/// <summary>
		/// Set and read like the other members, and included in both Clone and Equals.
		/// </summary>
		public CopyGuard CopyGuard
		{
			set { m_CopyGuard = value; }
			get { return m_CopyGuard; }
		}
			
		/// <summary>
		/// Whether or not carry out copy restriction<br />
		/// </summary>
		public PasswordCopy PasswordCopy
		{
			set { m_PasswordCopy = value; }
			get { return m_PasswordCopy; }
		}
			
		/// <summary>
		/// Key setting when copy restriction is carried out<br />
		/// </summary>
		public PasswordCopyKey PasswordCopyKey
		{
			// The key object is kept as given. Clone copies it into the new Jimon and Equals
			// includes it in the comparison.
			set { m_PasswordCopyKey = value; }
			get { return m_PasswordCopyKey; }
		}
			
	}
	
}
