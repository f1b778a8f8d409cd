namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

    /// <summary>
    /// Provides the information of the document scanned by network fax.
    /// </summary>
    public class NetworkFaxDocumentCharge: ScanDocumentCharge
    {
        /// <summary>
        /// Value indicating if it is I-Fax or E-Mail.
        /// </summary>
        private NetworkFaxType m_NetworkFax;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">Document ID.</param>
        public NetworkFaxDocumentCharge(int id)
            :base(ScanType.NetworkFax, id)
        {
            // A new instance reports I-Fax until Parse reads a value from a device message.
            this.m_NetworkFax = NetworkFaxType.IFax;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public NetworkFaxDocumentCharge()
            : this(0)
        {
        }

        /// <summary>
        /// Converts to a ScanDocumentCharge.
        /// </summary>
        /// <returns>ScanDocumentCharge converted.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge ToScanDocumentCharge()
        {
            // The base class fills the common scan fields first, so only the network fax flag is
            // added here.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge source = base.ToScanDocumentCharge();
            // The message carries the enum as its integer value in text form, not as the enum
            // name.
            source.NetWorkFAX = ((int)this.m_NetworkFax).ToString();
            return source;
        }

        /// <summary>
        /// Converts to the parameter object format.
        /// </summary>
        /// <param name="source">Device side response information.</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge source)
        {
            // Base fields are parsed before the flag, so a failure below still leaves them
            // updated.
            base.Parse(source);
            // int.Parse throws on a null or non-numeric NetWorkFAX, and the number is cast without
            // checking that it is a defined enum value.
            this.m_NetworkFax = (NetworkFaxType) int.Parse(source.NetWorkFAX);
        }

        /// <summary>
        /// Gets Value indicating if it is I-Fax or E-Mail.
        /// </summary>
        public NetworkFaxType NetworkFax
        {
            get { return this.m_NetworkFax; }
        }
    }
}
