using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// Contain scan execution information which is related to pushscan. 
    /// </summary>
    public class PushScanDocumentCharge : ScanDocumentCharge
    {
        /// <summary>Pushscan type.</summary>
        private PushScanType m_PushScan;
        /// <summary>
        /// Assign the default value to m_PushScan.
        /// </summary>
        /// <param name="id">Assign value to Id property.</param>
        public PushScanDocumentCharge(int id)
            : base(ScanType.PushScan, id)
        {
            // Ftp is the value PushScan reports until Parse replaces it.
            m_PushScan = PushScanType.Ftp;
        }

        /// <summary>
        /// Assign the default value to each instance variable.
        /// </summary>
        public PushScanDocumentCharge()
            : this(0)
        {
        }

        /// <summary>
        /// Convert to the ScanDocumentCharge interface of SDK. 
        /// </summary>
        /// <returns>SDK interface</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge ToScanDocumentCharge()
        {
            // The base fills the common scan fields first, so only the push scan type is added
            // here.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge base_scan_document_charge = base.ToScanDocumentCharge();
            // The enum is sent as its integer value in text form, so renumbering PushScanType
            // changes what goes on the wire.
            base_scan_document_charge.PushScan = ((int)m_PushScan).ToString();

            return base_scan_document_charge;
        }

        /// <summary>
        /// Parse from SDK interface.
        /// </summary>
        /// <param name="source">SDK interface</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge source)
        {
            base.Parse(source);

            // int.Parse throws on a null or non-numeric PushScan, and a number outside
            // PushScanType is kept as an unnamed enum value.
            m_PushScan = (PushScanType)int.Parse(source.PushScan);
        }

        /// <summary>
        /// Accessor of m_PushScan instance variable.
        /// </summary>
        public PushScanType PushScan
        {
            get { return m_PushScan; }
        }

    }
}
