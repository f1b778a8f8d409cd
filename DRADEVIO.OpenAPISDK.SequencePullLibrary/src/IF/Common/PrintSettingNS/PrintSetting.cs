/*
 * Gathers the parts of a print setting: an Entry string plus fourteen optional sections such as
 * Copies, Duplex, Staple, Punch, Paperfold and OutTray, each of its own type. Every section starts
 * out null, and null means the section is absent. Clone copies Entry and asks each present section
 * for its own Clone. Equals compares Entry and then each section in declaration order, returning
 * false at the first difference. A new section has to be added to the fields, the constructor,
 * Clone, Equals and a property alike.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class PrintSetting {
		/// <summary>
		/// Plain string with no selection list. The constructor does not set it, so it starts as
		/// null.
		/// </summary>
		private string m_Entry;
		/// <summary>
		/// Each section field stays null until a caller sets it through its property. Apart from
		/// Clone, nothing in this class creates a section.
		/// </summary>
		private Copies m_Copies;
		private MediaSource m_MediaSource;
		private Duplex m_Duplex;
		private Color m_Color;
		private Bind m_Bind;
		private Staple m_Staple;
		private Punch m_Punch;
		private Assortment m_Assortment;
		private OutputStyle m_OutputStyle;
		private PageStamp m_PageStamp;
		private DateStamp m_DateStamp;
		private Jimon m_Jimon;
		private Paperfold m_Paperfold;
		private OutTray m_OutTray;
		 
		/// <summary>
		/// Sets every section to null while m_Entry keeps its default null, so two newly built
		/// settings compare equal.
		/// </summary>
		public PrintSetting() {
			m_Copies = null;
			m_MediaSource = null;
			m_Duplex = null;
			m_Color = null;
			m_Bind = null;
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
		 
		/// <summary>
		/// Entry is copied by reference, which is enough for an immutable string. How deep each
		/// section copy goes depends on that section's own Clone.
		/// </summary>
		public PrintSetting Clone() {
			PrintSetting clone = new PrintSetting();
			clone.Entry = m_Entry;
			// Each section is cloned only when present, since calling Clone on a null field would
			// throw.
			if (m_Copies != null) {
				clone.Copies = m_Copies.Clone();
			}
			if (m_MediaSource != null) {
				clone.MediaSource = m_MediaSource.Clone();
			}
			if (m_Duplex != null) {
				clone.Duplex = m_Duplex.Clone();
			}
			if (m_Color != null) {
				clone.Color = m_Color.Clone();
			}
			if (m_Bind != null) {
				clone.Bind = m_Bind.Clone();
			}
			if (m_Staple != null) {
				clone.Staple = m_Staple.Clone();
			}
			if (m_Punch != null) {
				clone.Punch = m_Punch.Clone();
			}
			if (m_Assortment != null) {
				clone.Assortment = m_Assortment.Clone();
			}
			if (m_OutputStyle != null) {
				clone.OutputStyle = m_OutputStyle.Clone();
			}
			if (m_PageStamp != null) {
				clone.PageStamp = m_PageStamp.Clone();
			}
			if (m_DateStamp != null) {
				clone.DateStamp = m_DateStamp.Clone();
			}
			if (m_Jimon != null) {
				clone.Jimon = m_Jimon.Clone();
			}
			if (m_Paperfold != null) {
				clone.Paperfold = m_Paperfold.Clone();
			}
			if (m_OutTray != null) {
				clone.OutTray = m_OutTray.Clone();
			}
			return clone;
		}
		 
		/// <summary>
		/// This overloads Object.Equals rather than overriding it, so a call through an object
		/// reference or a default collection lookup uses reference equality instead. Two settings
		/// match only if Entry matches and, for every section, both are null or the section's
		/// Equals returns true.
		/// </summary>
		public bool Equals(PrintSetting obj) {
			if (obj != null)             {
				// A null Entry equals only a null Entry; otherwise string.Equals decides, and case
				// matters.
				if (m_Entry == null && obj.Entry != null || m_Entry != null && obj.Entry == null) {
					return false;
				}
				if (m_Entry != null && obj.Entry != null) {
					if (!obj.Entry.Equals(m_Entry)) {
						return false;
					}
				}
				// Copies is checked before MediaSource and the rest. The order only decides which
				// difference ends the check first, not the result.
				if (m_Copies == null && obj.Copies != null || m_Copies != null && obj.Copies == null) {
					return false;
				}
				if (m_Copies != null && obj.Copies != null) {
					if (!obj.Copies.Equals(m_Copies)) {
						return false;
					}
				}
				if (m_MediaSource == null && obj.MediaSource != null || m_MediaSource != null && obj.MediaSource == null) {
					return false;
				}
				if (m_MediaSource != null && obj.MediaSource != null) {
					if (!obj.MediaSource.Equals(m_MediaSource)) {
						return false;
					}
				}
				if (m_Duplex == null && obj.Duplex != null || m_Duplex != null && obj.Duplex == null) {
					return false;
				}
				if (m_Duplex != null && obj.Duplex != null) {
					if (!obj.Duplex.Equals(m_Duplex)) {
						return false;
					}
				}
				if (m_Color == null && obj.Color != null || m_Color != null && obj.Color == null) {
					return false;
				}
				if (m_Color != null && obj.Color != null) {
					if (!obj.Color.Equals(m_Color)) {
						return false;
					}
				}
				if (m_Bind == null && obj.Bind != null || m_Bind != null && obj.Bind == null) {
					return false;
				}
				if (m_Bind != null && obj.Bind != null) {
					if (!obj.Bind.Equals(m_Bind)) {
						return false;
					}
				}
				if (m_Staple == null && obj.Staple != null || m_Staple != null && obj.Staple == null) {
					return false;
				}
				if (m_Staple != null && obj.Staple != null) {
					if (!obj.Staple.Equals(m_Staple)) {
						return false;
					}
				}
				if (m_Punch == null && obj.Punch != null || m_Punch != null && obj.Punch == null) {
					return false;
				}
				if (m_Punch != null && obj.Punch != null) {
					if (!obj.Punch.Equals(m_Punch)) {
						return false;
					}
				}
				if (m_Assortment == null && obj.Assortment != null || m_Assortment != null && obj.Assortment == null) {
					return false;
				}
				if (m_Assortment != null && obj.Assortment != null) {
					if (!obj.Assortment.Equals(m_Assortment)) {
						return false;
					}
				}
				if (m_OutputStyle == null && obj.OutputStyle != null || m_OutputStyle != null && obj.OutputStyle == null) {
					return false;
				}
				if (m_OutputStyle != null && obj.OutputStyle != null) {
					if (!obj.OutputStyle.Equals(m_OutputStyle)) {
						return false;
					}
				}
				if (m_PageStamp == null && obj.PageStamp != null || m_PageStamp != null && obj.PageStamp == null) {
					return false;
				}
				if (m_PageStamp != null && obj.PageStamp != null) {
					if (!obj.PageStamp.Equals(m_PageStamp)) {
						return false;
					}
				}
				if (m_DateStamp == null && obj.DateStamp != null || m_DateStamp != null && obj.DateStamp == null) {
					return false;
				}
				if (m_DateStamp != null && obj.DateStamp != null) {
					if (!obj.DateStamp.Equals(m_DateStamp)) {
						return false;
					}
				}
				if (m_Jimon == null && obj.Jimon != null || m_Jimon != null && obj.Jimon == null) {
					return false;
				}
				if (m_Jimon != null && obj.Jimon != null) {
					if (!obj.Jimon.Equals(m_Jimon)) {
						return false;
					}
				}
				// Paperfold is compared like every other section: null on both sides passes, null
				// on one side fails, and otherwise Paperfold.Equals decides.
				if (m_Paperfold == null && obj.Paperfold != null || m_Paperfold != null && obj.Paperfold == null) {
					return false;
				}
				if (m_Paperfold != null && obj.Paperfold != null) {
					if (!obj.Paperfold.Equals(m_Paperfold)) {
						return false;
					}
				}
				if (m_OutTray == null && obj.OutTray != null || m_OutTray != null && obj.OutTray == null) {
					return false;
				}
				if (m_OutTray != null && obj.OutTray != null) {
					if (!obj.OutTray.Equals(m_OutTray)) {
						return false;
					}
				}
				// Reached only when Entry and all fourteen sections have passed their checks.
				return true;
			}
			else {
				return false;
			}
		}
		 
		public string Entry {
			get {
				return m_Entry;
			}
			set {
				this.m_Entry = value;
			}
		}
		 
		/// <summary>
		/// Setters store the reference as given, so an assigned section is shared with the caller
		/// and later changes through either reference show in both. Use Clone for an independent
		/// copy.
		/// </summary>
		public Copies Copies {
			get {
				return m_Copies;
			}
			set {
				this.m_Copies = value;
			}
		}
		 
		public MediaSource MediaSource {
			get {
				return m_MediaSource;
			}
			set {
				this.m_MediaSource = value;
			}
		}
		 
		public Duplex Duplex {
			get {
				return m_Duplex;
			}
			set {
				this.m_Duplex = value;
			}
		}
		 
		public Color Color {
			get {
				return m_Color;
			}
			set {
				this.m_Color = value;
			}
		}
		 
		public Bind Bind {
			get {
				return m_Bind;
			}
			set {
				this.m_Bind = value;
			}
		}
		 
		public Staple Staple {
			get {
				return m_Staple;
			}
			set {
				this.m_Staple = value;
			}
		}
		 
		public Punch Punch {
			get {
				return m_Punch;
			}
			set {
				this.m_Punch = value;
			}
		}
		 
		public Assortment Assortment {
			get {
				return m_Assortment;
			}
			set {
				this.m_Assortment = value;
			}
		}
		 
		public OutputStyle OutputStyle {
			get {
				return m_OutputStyle;
			}
			set {
				this.m_OutputStyle = value;
			}
		}
		 
		public PageStamp PageStamp {
			get {
				return m_PageStamp;
			}
			set {
				this.m_PageStamp = value;
			}
		}
		 
		public DateStamp DateStamp {
			get {
				return m_DateStamp;
			}
			set {
				this.m_DateStamp = value;
			}
		}
		 
		public Jimon Jimon {
			get {
				return m_Jimon;
			}
			set {
				this.m_Jimon = value;
			}
		}
		 
		public Paperfold Paperfold {
			get {
				return m_Paperfold;
			}
			set {
				this.m_Paperfold = value;
			}
		}
		 
		public OutTray OutTray {
			get {
				return m_OutTray;
			}
			set {
				this.m_OutTray = value;
			}
		}
	}
}
