using System.Globalization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// Document file about the chared data of fax.
    /// </summary>
    public class FaxDocumentCharge
    {
        #region Member Fields
        /// <summary>
        /// The fields hold plain numbers, and no unit or range is checked here.
        /// </summary>
        private long m_Horizontal;

        private long m_Vertical;

        private ResolutionType m_Resolution;

        private long m_DocumentCount;

        private decimal m_Charge;
        #endregion

        #region Construct and destruct
        /// <summary>
        /// Consturctor.
        /// </summary>
        public FaxDocumentCharge()
        {
            this.m_Horizontal = 0;
            this.m_Vertical = 0;
            this.m_Resolution = ResolutionType.Standard;
            this.m_DocumentCount = 0;
            // The charge uses decimal so the amount is kept exactly, without binary rounding.
            this.m_Charge = (decimal)0;
        }
        #endregion

        #region Public OpenAPISDK - Facade component - Property - Internal method

        /// <summary>
        /// Create a instance of class FaxDocument based on given property of class FaxDocumentCharge.
        /// </summary>
        /// <returns>The new instance of the class FaxDocument.</returns>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument ToFaxDocument()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument reqDocument = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument();
            reqDocument.X = this.m_Horizontal.ToString();
            reqDocument.Y = this.m_Vertical.ToString();
            // The resolution goes out as its numeric enum value in text form.
            reqDocument.Resolution = ((int)this.m_Resolution).ToString();
            reqDocument.DocumentCount = this.m_DocumentCount.ToString();
            // The invariant culture always uses a dot separator. For example, 12.5 becomes "12.5"
            // on every system locale.
            reqDocument.Charge = this.m_Charge.ToString(CultureInfo.InvariantCulture);
            return reqDocument;
        }

        /// <summary>
        /// Fill the proper values of properties of class FaxDocumentCharge.
        /// </summary>
        /// <param name="source">Provide the instance of class FaxDocument.</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Every field is required, and text that is null, not numeric or out of range makes
            // Parse throw.
            this.m_Horizontal = long.Parse(source.X);
            this.m_Vertical = long.Parse(source.Y);
            // The cast does not check that the number is a defined ResolutionType.
            this.m_Resolution = (ResolutionType)int.Parse(source.Resolution);
            this.m_DocumentCount = long.Parse(source.DocumentCount);
            // The invariant culture matches ToFaxDocument, so a value written there parses back to
            // the same amount.
            this.m_Charge = decimal.Parse(source.Charge,CultureInfo.InvariantCulture);
        }
        #endregion

        #region OpenAPISDK - Facade component - Property
        /// <summary>
        /// Access the Horizontal of class FaxDocumentCharge.
        /// </summary>
        public long Horizontal
        {
            get { return this.m_Horizontal; }
        }

        /// <summary>
        /// Access the Vertical of class FaxDocumentCharge.
        /// </summary>
        public long Vertical
        {
            get { return this.m_Vertical; }
        }

        /// <summary>
        /// Access the Resolution of class FaxDocumentCharge.
        /// </summary>
        public ResolutionType Resolution
        {
            get { return this.m_Resolution; }
        }

        /// <summary>
        /// Access the DocumentCount of class FaxDocumentCharge.
        /// </summary>
        public long DocumentCount
        {
            get { return this.m_DocumentCount; }
        }

        /// <summary>
        /// Access the Charge of class FaxDocumentCharge.
        /// </summary>
        public decimal Charge
        {
            get { return this.m_Charge; }
        }
        #endregion
    }
}
