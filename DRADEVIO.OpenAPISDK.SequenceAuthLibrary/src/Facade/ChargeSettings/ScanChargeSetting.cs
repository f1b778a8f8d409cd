/*
 * Holds a scanner's charge-account settings: an enabled flag and two collections, one of
 * scan-document settings and one of special-address settings. It converts them to and from the
 * ScanMap interface object. Parse creates one setting per source entry, lets that setting parse
 * its own entry, and appends it to the matching collection. ToScanMap walks the collections the
 * other way, asking each setting for its interface form. The constructor creates both collections
 * and no setter replaces them, so callers change their contents through the read-only properties.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// Class for managing the Charge account setting of scanner.
    /// </summary>
    public class ScanChargeSetting
    {
        private bool m_Enabled;

        private ScanDocumentChargeSettingCollection m_Documents;

        private SpecialAddressChargeSettingCollection m_SpecialAddresses;

        #region constructor / destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public ScanChargeSetting()
        {
            // Starts disabled with empty collections; only Parse or the Enabled setter turns the
            // flag on.
            m_Enabled = false;
            m_Documents = new ScanDocumentChargeSettingCollection();
            m_SpecialAddresses = new SpecialAddressChargeSettingCollection();
        }
        #endregion
        /// <summary>
        /// Change to the ScanMap class object.
        /// </summary>
        /// <returns>ScanMap object.</returns>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanMap ToScanMap()
        {
            // Builds a fresh ScanMap on each call from the current collections; the Enabled flag
            // is not written into it.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanMap map
                = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanMap();
            // The document list is created every time, so an empty Documents collection still
            // yields an empty, non-null ScanDocumentAccountList.
            map.ScanDocumentAccountList
                = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccountList();

            foreach (ScanDocumentChargeSetting ds in m_Documents)
            {
                map.ScanDocumentAccountList.Add(ds.ToScanDocumentAccount());
            }

            // The special-address list is created only when there is at least one entry; with zero
            // entries this method leaves that property of the new map as the ScanMap constructor
            // set it.
            if ((m_SpecialAddresses != null) && (m_SpecialAddresses.Count > 0))
            {
                map.SpecialAddressAccountList
                    = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccountList();

                foreach (SpecialAddressChargeSetting sas in m_SpecialAddresses)
                {
                    map.SpecialAddressAccountList.Add(sas.ToSpecialAddressAccount());
                }
            }

            return map;
        }

        /// <summary>
        /// Parse the ScanMap class object.
        /// </summary>
        /// <param name="source">ScanMap class object.</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Enabled becomes true whenever the source carries a document list with a non-null
            // inner array, even an empty one. If the list is absent the flag keeps its earlier
            // value, because Parse never sets it to false.
            if (source.ScanDocumentAccountList != null && source.ScanDocumentAccountList.ScanDocumentAccount != null)
            {
                m_Enabled = true;
                foreach (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount sda in source.ScanDocumentAccountList.ScanDocumentAccount)
                {
                    ScanDocumentChargeSetting scs = new ScanDocumentChargeSetting();
                    scs.Parse(sda);
                    // Entries are appended, not replaced: parsing a map with 2 documents and then
                    // one with 3 into the same instance leaves 5 documents.
                    m_Documents.Add(scs);
                }
            }

            if (source.SpecialAddressAccountList != null && source.SpecialAddressAccountList.SpecialAddressAccount != null)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount sas in source.SpecialAddressAccountList.SpecialAddressAccount)
                {
                    SpecialAddressChargeSetting ssas = new SpecialAddressChargeSetting();
                    ssas.Parse(sas);
                    // Special addresses are appended the same way, and their presence has no
                    // effect on Enabled.
                    m_SpecialAddresses.Add(ssas);
                }
            }
        }

        #region Property

        /// <summary>
        /// Enabled or not.
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// ScanDocumentChargeSetting type collection.
        /// </summary>
        public ScanDocumentChargeSettingCollection Documents
        {
            get { return m_Documents; }
        }


        /// <summary>
        /// SpecialAddressChargeSetting type collection.
        /// </summary>
        public SpecialAddressChargeSettingCollection SpecialAddresses
        {
            get { return m_SpecialAddresses; }
        }

        #endregion


    }
}
