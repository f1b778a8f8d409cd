using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using Common = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common;
using PrintSettingNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	/// <summary>
	/// Class to store print setting information.
	/// </summary>
	/// <remarks>
	/// HTTP interface name: /Ext/DevReqExtCloseScreen<BR>
	/// Format type: xml<BR>
	/// Format type: json<BR>
	/// </remarks>
    public class PrintSetting {
    #region Member definition.
		/// <summary>
		/// Field of m_Copies
		/// </summary>
		private Copies m_Copies;
		/// <summary>
		/// Field of m_MediaSource
		/// </summary>
		private MediaSource m_MediaSource;
		/// <summary>
		/// Field of m_Duplex
		/// </summary>
		private Duplex m_Duplex;
		/// <summary>
		/// Field of m_Color
		/// </summary>
		private Color m_Color;
		/// <summary>
		/// Field of m_Staple
		/// </summary>
		private Staple m_Staple;
		/// <summary>
		/// Field of m_Punch
		/// </summary>
		private Punch m_Punch;
		/// <summary>
		/// Field of m_Assortment
		/// </summary>
		private Assortment m_Assortment;
		/// <summary>
		/// Field of m_OutputStyle
		/// </summary>
		private OutputStyle m_OutputStyle;
		/// <summary>
		/// Field of m_PageStamp
		/// </summary>
		private PageStamp m_PageStamp;
		/// <summary>
		/// Field of m_DateStamp
		/// </summary>
		private DateStamp m_DateStamp;
		/// <summary>
		/// Field of m_Jimon
		/// </summary>
		private Jimon m_Jimon;
		/// <summary>
		/// Field of m_Paperfold
		/// </summary>
		private Paperfold m_Paperfold;
		/// <summary>
		/// Field of m_OutTray
		/// </summary>
		private OutTray m_OutTray;
    #endregion

        /// <summary>
        /// Constructor of PrintSetting class.
        /// Initialization to own class.
        /// </summary>
        public PrintSetting() {
            // Initialize object list.
            m_Copies = null;
            // All thirteen settings start as null, meaning "not specified". Clone and Equals both
            // rely on this null state.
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

        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>PrintSetting class instance copied</returns>
        public PrintSetting Clone() {
            // Instance generation.
            PrintSetting ret = new PrintSetting();

            // Copies
            if (this.m_Copies != null) {
                // Each non-null setting is cloned separately, so the copy shares no setting
                // objects with the original.
                ret.Copies = this.m_Copies.Clone();
            }
            // MediaSource
            if (this.m_MediaSource != null) {
                // A setting that is null in the source stays null in the copy, so the copy never
                // gains defaults.
                ret.MediaSource = this.m_MediaSource.Clone();
            }
            // Duplex
            if (this.m_Duplex != null) {
                ret.Duplex = this.m_Duplex.Clone();
            }
            // Color
            if (this.m_Color != null) {
                ret.Color = this.m_Color.Clone();
            }
            // Staple
            if (this.m_Staple != null) {
                ret.Staple = this.m_Staple.Clone();
            }
            // Punch
            if (this.m_Punch != null) {
                ret.Punch = this.m_Punch.Clone();
            }
            // Assortment
            if (this.m_Assortment != null) {
                ret.Assortment = this.m_Assortment.Clone();
            }
            // OutputStyle
            if (this.m_OutputStyle != null) {
                ret.OutputStyle = this.m_OutputStyle.Clone();
            }
            // PageStamp
            if (this.m_PageStamp != null) {
                ret.PageStamp = this.m_PageStamp.Clone();
            }
            // DateStamp
            if (this.m_DateStamp != null) {
                ret.DateStamp = this.m_DateStamp.Clone();
            }
            // Jimon
            if (this.m_Jimon != null) {
                // Jimon is deep-copied through its own Clone, like every other setting.
                ret.Jimon = this.m_Jimon.Clone();
            }
            // Paperfold
            if (this.m_Paperfold != null) {
                ret.Paperfold = this.m_Paperfold.Clone();
            }
            // OutTray
            if (this.m_OutTray != null) {
                // After the last setting is copied, the copy holds no references into this
                // instance's settings.
                ret.OutTray = this.m_OutTray.Clone();
            }

            // return the result
            return ret;
        }

        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(PrintSetting type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(PrintSetting obj) {
            // A null argument always returns false.
            if (obj != null) {
                // Copies
                if (this.m_Copies == null && obj.Copies != null) return false;
                // One side set and the other null makes the whole PrintSetting unequal. Null on
                // both sides is treated as a match.
                if (this.m_Copies != null && obj.Copies == null) return false;
                if ((this.m_Copies != null) && (obj.Copies != null)) {
                    // The first differing setting returns false at once, so later settings are not
                    // examined.
                    if (!obj.Copies.Equals(this.m_Copies)) return false;
                }
                // MediaSource
                if (this.m_MediaSource == null && obj.MediaSource != null) return false;
                if (this.m_MediaSource != null && obj.MediaSource == null) return false;
                if ((this.m_MediaSource != null) && (obj.MediaSource != null))
                {
                    // Each setting's own Equals decides the result, so a change to one of those
                    // types changes PrintSetting equality too.
                    if (!obj.MediaSource.Equals(this.m_MediaSource))
                    {
                        return false;
                    }
                }
                // Duplex
                if (this.m_Duplex == null && obj.Duplex != null) return false;
                if (this.m_Duplex != null && obj.Duplex == null) return false;
                if ((this.m_Duplex != null) && (obj.Duplex != null)) {
                    if (!obj.Duplex.Equals(this.m_Duplex)) return false;
                }
                // Color
                if (this.m_Color == null && obj.Color != null) return false;
                if (this.m_Color != null && obj.Color == null) return false;
                if ((this.m_Color != null)	&& (obj.Color != null))
                {
                    if (!obj.Color.Equals(this.m_Color))
                    {
                        return false;
                    }
                }
                // Staple
                if (this.m_Staple == null && obj.Staple != null) return false;
                if (this.m_Staple != null && obj.Staple == null) return false;
                if ((this.m_Staple != null) && (obj.Staple != null)) {
                    if (!obj.Staple.Equals(this.m_Staple)) return false;
                }
                // Punch
                if (this.m_Punch == null && obj.Punch != null) return false;
                if (this.m_Punch != null && obj.Punch == null) return false;
                if ((this.m_Punch != null) && (obj.Punch != null)) {
                    if (!obj.Punch.Equals(this.m_Punch)) return false;
                }
                // Assortment
                if (this.m_Assortment == null && obj.Assortment != null) return false;
                if (this.m_Assortment != null && obj.Assortment == null) return false;
                if ((this.m_Assortment != null)	&& (obj.Assortment != null))
                {
                    if (!obj.Assortment.Equals(this.m_Assortment))
                    {
                        return false;
                    }
                }
                // OutputStyle
                if (this.m_OutputStyle == null && obj.OutputStyle != null) return false;
                if (this.m_OutputStyle != null && obj.OutputStyle == null) return false;
                if ((this.m_OutputStyle != null) && (obj.OutputStyle != null)) {
                    if (!obj.OutputStyle.Equals(this.m_OutputStyle)) return false;
                }
                // PageStamp
                if (this.m_PageStamp == null && obj.PageStamp != null) return false;
                if (this.m_PageStamp != null && obj.PageStamp == null) return false;
                if ((this.m_PageStamp != null) && (obj.PageStamp != null)) {
                    if (!obj.PageStamp.Equals(this.m_PageStamp)) return false;
                }
                // DateStamp
                if (this.m_DateStamp == null && obj.DateStamp != null) return false;
                if (this.m_DateStamp != null && obj.DateStamp == null) return false;
                if ((this.m_DateStamp != null) && (obj.DateStamp != null)) {
                    if (!obj.DateStamp.Equals(this.m_DateStamp)) return false;
                }
                // Jimon
                if (this.m_Jimon == null && obj.Jimon != null) return false;
                if (this.m_Jimon != null && obj.Jimon == null) return false;
                if ((this.m_Jimon != null) && (obj.Jimon != null)) {
                    // Jimon is compared by value in the same way as the other settings.
                    if (!obj.Jimon.Equals(this.m_Jimon)) return false;
                }
                // Paperfold
                if (this.m_Paperfold == null && obj.Paperfold != null) return false;
                if (this.m_Paperfold != null && obj.Paperfold == null) return false;
                if ((this.m_Paperfold != null) && (obj.Paperfold != null)) {
                    if (!obj.Paperfold.Equals(this.m_Paperfold)) return false;
                }
                // OutTray
                if (this.m_OutTray == null && obj.OutTray != null) return false;
                if (this.m_OutTray != null && obj.OutTray == null) return false;
                if ((this.m_OutTray != null) && (obj.OutTray != null)) {
                    // OutTray is the last setting checked. If it matches, every setting has
                    // matched.
                    if (!obj.OutTray.Equals(this.m_OutTray)) return false;
                }
            } else {
                return false;
            }
            // This return is reached only when all thirteen settings matched, with null matching
            // null.
            return true;
        }

    #region Attribute definition.
		/// <summary>
		///  Attribute of m_Copies
		/// </summary>
		public Copies Copies
        {
			get	{ return m_Copies; }
			set	{ m_Copies = value; }
		}
		/// <summary>
		///  Attribute of m_MediaSource
		/// </summary>
		public MediaSource MediaSource
        {
			get	{ return m_MediaSource; }
			set	{ m_MediaSource = value; }
		}
		/// <summary>
		///  Attribute of m_Duplex
		/// </summary>
		public Duplex Duplex
        {
			get	{ return m_Duplex; }
			set	{ m_Duplex = value; }
		}
		/// <summary>
		///  Attribute of m_Color
		/// </summary>
		public Color Color
        {
			get	{ return m_Color; }
			set	{ m_Color = value; }
		}
		/// <summary>
		///  Attribute of m_Staple
		/// </summary>
		public Staple Staple
        {
			get	{ return m_Staple; }
			set	{ m_Staple = value; }
		}
		/// <summary>
		///  Attribute of m_Punch
		/// </summary>
		public Punch Punch
        {
			get	{ return m_Punch; }
			set	{ m_Punch = value; }
		}
		/// <summary>
		///  Attribute of m_Assortment
		/// </summary>
		public Assortment Assortment
        {
			get	{ return m_Assortment; }
			set	{ m_Assortment = value; }
		}
		/// <summary>
		///  Attribute of m_OutputStyle
		/// </summary>
		public OutputStyle OutputStyle
        {
			get	{ return m_OutputStyle; }
			set	{ m_OutputStyle = value; }
		}
		/// <summary>
		///  Attribute of m_PageStamp
		/// </summary>
		public PageStamp PageStamp
        {
			get	{ return m_PageStamp; }
			set	{ m_PageStamp = value; }
		}
		/// <summary>
		///  Attribute of m_DateStamp
		/// </summary>
		public DateStamp DateStamp
        {
			get	{ return m_DateStamp; }
			set	{ m_DateStamp = value; }
		}
		/// <summary>
		///  Attribute of m_Jimon
		/// </summary>
		public Jimon Jimon
        {
			get	{ return m_Jimon; }
			set	{ m_Jimon = value; }
		}
		/// <summary>
		///  Attribute of m_Paperfold
		/// </summary>
		public Paperfold Paperfold
        {
			get	{ return m_Paperfold; }
			set	{ m_Paperfold = value; }
		}
		/// <summary>
		///  Attribute of m_OutTray
		/// </summary>
		public OutTray OutTray
        {
			get	{ return m_OutTray; }
			set	{ m_OutTray = value; }
		}
    #endregion

	}

}
