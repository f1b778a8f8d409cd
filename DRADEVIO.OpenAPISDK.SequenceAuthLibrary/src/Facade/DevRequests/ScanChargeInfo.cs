/*
 * Holds the scan part of a counter notification and converts it to and from the
 * ReqNotifyCounterNS.Scan message: per-document charges, special address charges, destinations, a
 * document count and a file size. Parse reads a Scan into this object and picks a concrete
 * document charge type for each entry. ToScan builds a new Scan from the current state. Each
 * element is converted by its own Parse or To... method. The three collections are created once in
 * the constructor and after that are only cleared and refilled, so references taken from the
 * properties stay attached to this object. Counts travel as decimal strings in the message and as
 * long values here.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

using ReqScanDocumentChargeList = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentChargeList;
using ReqScanDocumentCharge = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge;
using ReqSpecialScanAddressChargeList = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressChargeList;
using ReqSpecialScanAddressCharge = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge;
using ReqDestinationList = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.DestinationList;
using ReqDestination = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination;
using ReqScan = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Scan;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// Information about the scan chared data.
    /// </summary>
    public class ScanChargeInfo
    {
        #region Member Fields
        /// <summary>
        /// Holds items of mixed types: each entry is a push, pull or network fax document charge,
        /// chosen in Parse.
        /// </summary>
        private ScanDocumentChargeCollection m_Documents;

        private SpecialAddressChargeCollection m_SpecialAddresses;

        private ScanDestinationCollection m_Destinations;

        private long m_DocumentCount;

        private long m_FileSize;
        #endregion

        #region Construct and destruct
        /// <summary>
        /// Constructor.
        /// </summary>
        public ScanChargeInfo()
        {
            // These collection instances are never replaced. Parse clears and refills them, and
            // the properties hand them out directly, so a caller's edits to Documents appear in
            // the next ToScan.
            this.m_Documents = new ScanDocumentChargeCollection();
            this.m_SpecialAddresses = new SpecialAddressChargeCollection();
            this.m_Destinations = new ScanDestinationCollection();
            this.m_DocumentCount = 0;
            this.m_FileSize = 0;
        }
        #endregion

        #region Public OpenAPISDK - Facade component - Property - Internal method

        /// <summary>
        /// Create a instance of class Scan based on given property of class ScanChargeInfo.
        /// </summary>
        /// <returns>The new instance of the class Scan.</returns>
        public ReqScan ToScan()
        {
            ReqScan reqScan = new ReqScan();
            // Each list is created even when its collection is empty, so the Scan always carries
            // three non-null lists. An empty collection gives an empty list, not a missing one.
            reqScan.ScanDocumentChargeList = new ReqScanDocumentChargeList();
            // Items are added in the collection's enumeration order, so the output list keeps the
            // same order.
            foreach (ScanDocumentCharge item in this.m_Documents)
            {
                reqScan.ScanDocumentChargeList.Add(item.ToScanDocumentCharge());
            }
            reqScan.SpecialScanAddressChargeList = new ReqSpecialScanAddressChargeList();
            foreach (SpecialAddressCharge item in this.m_SpecialAddresses)
            {
                reqScan.SpecialScanAddressChargeList.Add(item.ToSpecialScanAddressCharge());
            }
            reqScan.DestinationList = new ReqDestinationList();
            foreach (ScanDestination item in this.m_Destinations)
            {
                reqScan.DestinationList.Add(item.ToDestination());
            }
            // Written with long.ToString, so a count of 12 becomes "12", which Parse reads back as
            // 12.
            reqScan.DocumentCount = this.m_DocumentCount.ToString();
            reqScan.FileSize = this.m_FileSize.ToString();
            return reqScan;
        }

        /// <summary>
        /// Fill the proper values of properties of class ScanChargeInfo.
        /// </summary>
        /// <param name="source">Provide the instance of class Scan.</param>
        public void Parse(ReqScan source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Clearing first makes Parse replace the contents rather than append to them. After
            // parsing two Scans in a row, only the second one's documents remain.
            this.m_Documents.Clear();
            if (source.ScanDocumentChargeList != null
                 && source.ScanDocumentChargeList.ScanDocumentCharge != null)
            {
                foreach (ReqScanDocumentCharge charge in source.ScanDocumentChargeList.ScanDocumentCharge)
                {
                    ScanDocumentCharge documentCharge = null;
                    // The first sub-element present decides the type, checked in the order push,
                    // pull, network fax. An entry that carries both PushScan and PullScan becomes
                    // a PushScanDocumentCharge.
                    if (charge.PushScan != null)
                    {
                        documentCharge = new PushScanDocumentCharge();
                    }
                    else if (charge.PullScan != null)
                    {
                        documentCharge = new PullScanDocumentCharge();
                    }
                    else if (charge.NetWorkFAX != null)
                    {
                        documentCharge = new NetworkFaxDocumentCharge();
                    }
                    // The chosen object reads the whole entry, not only the sub-element that
                    // selected its type.
                    documentCharge.Parse(charge);
                    this.m_Documents.Add(documentCharge);
                }
            }
            // Cleared for the same reason as the documents, and so are the destinations, so
            // repeated parses do not accumulate.
            this.m_SpecialAddresses.Clear();
            // Both the list wrapper and its inner array may be absent. If either is null, the
            // collection stays empty after the Clear above.
            if (source.SpecialScanAddressChargeList != null
                && source.SpecialScanAddressChargeList.SpecialScanAddressCharge != null)
            {
                foreach(ReqSpecialScanAddressCharge charge in source.SpecialScanAddressChargeList.SpecialScanAddressCharge)
                {
                    SpecialAddressCharge addressCharge = new SpecialAddressCharge();
                    addressCharge.Parse(charge);
                    this.m_SpecialAddresses.Add(addressCharge);
                }
            }
            this.m_Destinations.Clear();
            if (source.DestinationList != null
                && source.DestinationList.Destination != null)
            {
                foreach (ReqDestination destination in source.DestinationList.Destination)
                {
                    ScanDestination scanDestination = new ScanDestination();
                    scanDestination.Parse(destination);
                    this.m_Destinations.Add(scanDestination);
                }
            }
            // A missing count becomes zero rather than keeping the earlier value. A present count
            // must be a whole number within long range, or long.Parse throws FormatException or
            // OverflowException. In that case FileSize keeps its earlier value, while the
            // collections have already been replaced.
            if (source.DocumentCount != null)
            {
                this.m_DocumentCount = long.Parse(source.DocumentCount);
            }
            else
            {
                this.m_DocumentCount = 0;
            }
            // FileSize follows the same rule as the count: null gives 0, and "2048" gives 2048.
            if (source.FileSize != null)
            {
                this.m_FileSize = long.Parse(source.FileSize);
            }
            else
            {
                this.m_FileSize = 0;
            }
        }
        #endregion

        #region OpenAPISDK - Facade component - Property
        /// <summary>
        /// Access the Documents of class ScanChargeInfo.
        /// </summary>
        public ScanDocumentChargeCollection Documents
        {
            get { return m_Documents; }
        }

        /// <summary>
        /// Access the SpecialAddresses of class ScanChargeInfo.
        /// </summary>
        public SpecialAddressChargeCollection SpecialAddresses
        {
            get { return m_SpecialAddresses; }
        }

        /// <summary>
        /// Access the Destination of class ScanChargeInfo.
        /// </summary>
        public ScanDestinationCollection Destinations
        {
            get { return m_Destinations; }
        }

        /// <summary>
        /// Access the DocumentCount of class ScanChargeInfo.
        /// </summary>
        public long DocumentCount
        {
            get { return m_DocumentCount; }
        }

        /// <summary>
        /// Access the FileSize of class ScanChargeInfo.
        /// </summary>
        public long FileSize
        {
            get { return m_FileSize; }
        }
        #endregion
    }
}
