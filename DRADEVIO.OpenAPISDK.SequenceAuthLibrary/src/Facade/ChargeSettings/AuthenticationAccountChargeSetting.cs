/*
 * Holds charge settings for scan, print and copy, and converts them to and from the account-map
 * interface objects ScanColorTypeAccount, PrintMap and CopyMap. Each settings class builds its
 * child settings and collections in its constructor. Parse fills those same objects in place, and
 * each To... method builds a fresh interface object by handing every element to the child's own
 * conversion call. Parse adds parsed entries after any the collections already hold.
 * DocumentChargeSettingCollection is a CollectionBase list whose indexer looks an entry up by its
 * ID, not by its position.
 */
using System.Collections;
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>A class that manages accounting settings in Scan.</summary>
    public class ScanColorChargeSetting
    {
        /// <summary>
        /// The three per-colour settings are created once in the constructor and have no setters,
        /// so callers edit them in place through the getters, and Parse fills these same objects.
        /// </summary>
        private ScanTypeChargeSetting m_FullColor;
        private ScanTypeChargeSetting m_Black;
        private ScanTypeChargeSetting m_GrayScale;

        ///<summary>This is an initialize method of ScanColorChargeSetting.</summary>
        public ScanColorChargeSetting()
        {
            // All three children exist from construction on, so ToScanColorTypeAccount and Parse
            // can call into them without null checks.
            m_FullColor        = new ScanTypeChargeSetting();
            m_Black            = new ScanTypeChargeSetting();
            m_GrayScale        = new ScanTypeChargeSetting();
        }

        /// <summary>converts from ScanColorChargeSetting to ScanColorTypeAccount.</summary>
        /// <returns>converted ScanColorTypeAccount</returns>
        public ScanColorTypeAccount ToScanColorTypeAccount()
        {
            // Builds a new ScanColorTypeAccount on each call and assigns all three colours from
            // their own ScanTypeChargeSetting conversions.
            ScanColorTypeAccount scanColorTypeAccount = new ScanColorTypeAccount();

            scanColorTypeAccount.FullColor = m_FullColor.ToScanTypeAccount();
            scanColorTypeAccount.Black = m_Black.ToScanTypeAccount();
            scanColorTypeAccount.GrayScale = m_GrayScale.ToScanTypeAccount();

            return scanColorTypeAccount;
        }

        /// <summary>Parses ScanColorTypeAccount into ScanColorChargeSetting.</summary>
        /// <param name="source">ScanColorTypeAccount to parse.</param>
        public void Parse(ScanColorTypeAccount source)
        {
            // A null source is rejected with the SDK's own argument exception before any state
            // changes.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each colour is parsed only when it is present in the source, and an absent colour
            // keeps its current setting. For example, a source with only Black set changes m_Black
            // and leaves m_FullColor and m_GrayScale as they were.
            if (source.FullColor != null)
            {
                m_FullColor.Parse(source.FullColor);
            }

            if (source.Black != null)
            {
                m_Black.Parse(source.Black);
            }

            if (source.GrayScale != null)
            {
                m_GrayScale.Parse(source.GrayScale);
            }
        }

        /// <summary>Attribute to get setting of "fullColor" element</summary>
        public ScanTypeChargeSetting FullColor
        {
            get
            {
                return m_FullColor;
            }
        }

        /// <summary>Attribute to get setting of "black" element</summary>
        public ScanTypeChargeSetting Black
        {
            get
            {
                return m_Black;
            }
        }

        /// <summary>Attribute to get setting of "grayScale" element</summary>
        public ScanTypeChargeSetting GrayScale
        {
            get
            {
                return m_GrayScale;
            }
        }
    }

    /// <summary>A class that manages accounting settings in Print.</summary>
    public class PrintChargeSetting
    {
        /// <summary>
        /// m_Enabled starts false, and Parse turns it on when the source carries a document or
        /// general-document list. ToPrintMap does not write it into the map, so it is read back
        /// only through Enabled.
        /// </summary>
        private bool m_Enabled;
        private DocumentChargeSettingCollection m_Documents;
        private GeneralDocumentChargeSettingCollection m_GeneralDocuments;
        private SpecialAddressChargeSettingCollection m_SpecialAddresses;
        private FinishUpChargeSetting m_FinishUp;

        /// <summary>This is an initialize method of PrintChargeSetting.</summary>
        public PrintChargeSetting()
        {
            m_Enabled = false;
            // The collections start empty but non-null, so ToPrintMap can iterate them at once and
            // Parse can append to them.
            m_Documents = new DocumentChargeSettingCollection();
            m_GeneralDocuments = new GeneralDocumentChargeSettingCollection();
            m_SpecialAddresses = new SpecialAddressChargeSettingCollection();
            m_FinishUp = new FinishUpChargeSetting();
        }

        /// <summary>converts from PrintChargeSetting to PrintMap.</summary>
        /// <returns>converted PrintMap</returns>
        public PrintMap ToPrintMap()
        {
            PrintMap printMap = new PrintMap();

            // The document and general-document lists are created even when the collections are
            // empty, so a map from a fresh object carries two empty lists rather than unassigned
            // ones.
            printMap.DocumentAccountList = new DocumentAccountList();
            foreach (DocumentChargeSetting documentChargeSetting in m_Documents)
            {
                printMap.DocumentAccountList.Add(documentChargeSetting.ToDocumentAccount());
            }

            printMap.GeneralDocumentAccountList = new GeneralDocumentAccountList();
            foreach (GeneralDocumentChargeSetting generalDocumentChargeSetting in m_GeneralDocuments)
            {
                printMap.GeneralDocumentAccountList.Add(generalDocumentChargeSetting.ToGeneralDocumentAccount());
            }

            // Unlike the two lists above, the special-address list is created only when there is
            // at least one entry. With zero entries, SpecialAddressAccountList is not assigned
            // here.
            if (m_SpecialAddresses != null && m_SpecialAddresses.Count > 0)
            {
                printMap.SpecialAddressAccountList = new SpecialAddressAccountList();
                foreach (SpecialAddressChargeSetting specialAddressChargeSetting in m_SpecialAddresses)
                {
                    printMap.SpecialAddressAccountList.Add(specialAddressChargeSetting.ToSpecialAddressAccount());
                }
            }

            // m_FinishUp is assigned only in the constructor and has no setter, so this test
            // passes for any object built through that constructor.
            if (m_FinishUp != null)
            {
                printMap.FinishUpAccount = m_FinishUp.ToFinishUpAccount();
            }

            return printMap;
        }

        /// <summary>Parses PrintMap into PrintChargeSetting.</summary>
        /// <param name="source">PrintMap to parse.</param>
        public void Parse(PrintMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Both the list wrapper and its inner DocumentAccount member must be non-null. An
            // inner member with no entries still sets m_Enabled to true while adding nothing.
            if (source.DocumentAccountList != null && source.DocumentAccountList.DocumentAccount != null)
            {
                m_Enabled = true;
                // Each entry becomes a new DocumentChargeSetting added after those already held.
                // Parsing into the same object twice therefore repeats the entries: two source
                // entries parsed twice leave four.
                foreach (DocumentAccount documentAccount in source.DocumentAccountList.DocumentAccount)
                {
                    DocumentChargeSetting documentChargeSetting = new DocumentChargeSetting();
                    documentChargeSetting.Parse(documentAccount);
                    m_Documents.Add(documentChargeSetting);
                }
            }

            if (source.GeneralDocumentAccountList != null && source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
            {
                m_Enabled = true;
                foreach (GeneralDocumentAccount generalDocumentAccount in source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    GeneralDocumentChargeSetting generalDocumentChargeSetting = new GeneralDocumentChargeSetting();
                    generalDocumentChargeSetting.Parse(generalDocumentAccount);
                    m_GeneralDocuments.Add(generalDocumentChargeSetting);
                }
            }

            // Special addresses are copied like the other lists but do not touch m_Enabled. A map
            // with only special addresses leaves Enabled as it was.
            if (source.SpecialAddressAccountList != null && source.SpecialAddressAccountList.SpecialAddressAccount != null)
            {
                foreach (SpecialAddressAccount specialAddressAccount in source.SpecialAddressAccountList.SpecialAddressAccount)
                {
                    SpecialAddressChargeSetting specialAddressChargeSetting = new SpecialAddressChargeSetting();
                    specialAddressChargeSetting.Parse(specialAddressAccount);
                    m_SpecialAddresses.Add(specialAddressChargeSetting);
                }
            }

            // The finish-up element is parsed into the existing m_FinishUp object rather than
            // replacing it, so the FinishUp getter returns that same object afterwards.
            if (source.FinishUpAccount != null)
            {
                m_FinishUp.Parse(source.FinishUpAccount);
            }
        }

        /// <summary>Attribute to set or get of enabled</summary>
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }

        }

        /// <summary>Attribute to set setting of "documents" element</summary>
        public DocumentChargeSettingCollection Documents
        {
            get
            {
                return m_Documents;
            }
        }

        /// <summary>Attribute to set setting of "GeneralDocuments" element</summary>
        public GeneralDocumentChargeSettingCollection GeneralDocuments
        {
            get
            {
                return m_GeneralDocuments;
            }
            // Stores the given reference as is and replaces the collection that ToPrintMap
            // iterates and Parse appends to.
            set
            {
                m_GeneralDocuments = value;
            }
        }

        /// <summary>Attribute to set setting of "SpecialAddresses" element</summary>
        public SpecialAddressChargeSettingCollection SpecialAddresses
        {
            get
            {
                return m_SpecialAddresses;
            }
        }

        /// <summary>Attribute to set setting of "FinishUp" element</summary>
        public FinishUpChargeSetting FinishUp
        {
            get
            {
                return m_FinishUp;
            }
        }
    }

    /// <summary>A collection class that manages accounting settings in Document.</summary>
    public class DocumentChargeSettingCollection : CollectionBase
    {
        /// <summary>The initialize method of DocumentChargeSettingCollection.</summary>
        public DocumentChargeSettingCollection() : base()
        {
        }

        /// <summary>Add method. This method is called to add a new item from the collection.</summary>
        /// <param name="documentAccount">documentAccount.</param>
        public int Add(DocumentChargeSetting documentAccount)
        {
            // CollectionBase's List.Add returns the zero-based index at which the item was placed,
            // and this method passes that index back.
            return this.List.Add(documentAccount);
        }

        /// <summary>This is a property identified by its documentSizeID.</summary>
        public DocumentChargeSetting this[int documentSizeID]
        {
            // The int argument is matched against each entry's ID and is not a position. Entries
            // are scanned in insertion order and the first with an equal ID is returned. For
            // entries with IDs 5 and 7, this[7] returns the second entry and this[1] returns null.
            get
            {
                foreach (DocumentChargeSetting documentAccount in List)
                {
                    if (documentAccount.ID == documentSizeID)
                    {
                        return documentAccount;
                    }
                }
                return null;
            }
        }
    }

    /// <summary>A class that manages accounting settings in Copy.</summary>
    public class CopyChargeSetting
    {
        /// <summary>
        /// Has the same shape as PrintChargeSetting without special addresses: Parse sets m_Enabled
        /// when either document list is present, and ToCopyMap does not emit it.
        /// </summary>
        private bool m_Enabled;
        private DocumentChargeSettingCollection m_Documents;
        private FinishUpChargeSetting m_FinishUp;
        private GeneralDocumentChargeSettingCollection m_GeneralDocuments;

        ///<summary>This is an initialize method of CopyChargeSetting.</summary>
        public CopyChargeSetting()
        {
            m_Enabled = false;
            m_Documents = new DocumentChargeSettingCollection();
            m_GeneralDocuments = new GeneralDocumentChargeSettingCollection();
            m_FinishUp = new FinishUpChargeSetting();
        }

        /// <summary>converts from CopyChargeSetting to CopyMap.</summary>
        /// <returns>converted CopyMap</returns>
        public CopyMap ToCopyMap()
        {
            CopyMap copyMap = new CopyMap();

            // As in ToPrintMap, both lists are always created, so an empty settings object still
            // yields two empty lists plus the finish-up account.
            copyMap.DocumentAccountList = new DocumentAccountList();
            foreach (DocumentChargeSetting documentChargeSetting in m_Documents)
            {
                copyMap.DocumentAccountList.Add(documentChargeSetting.ToDocumentAccount());
            }

            copyMap.GeneralDocumentAccountList = new GeneralDocumentAccountList();
            foreach (GeneralDocumentChargeSetting generalDocumentChargeSetting in m_GeneralDocuments)
            {
                copyMap.GeneralDocumentAccountList.Add(generalDocumentChargeSetting.ToGeneralDocumentAccount());
            }

            if (m_FinishUp != null)
            {
                copyMap.FinishUpAccount = m_FinishUp.ToFinishUpAccount();
            }

            return copyMap;
        }

        /// <summary>Parses CopyMap into CopyChargeSetting.</summary>
        /// <param name="source">CopyMap to parse.</param>
        public void Parse(CopyMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Parse adds to m_Documents and m_GeneralDocuments without clearing them. On an object
            // that already holds entries, the source's entries are placed after the existing ones.
            if (source.DocumentAccountList != null && source.DocumentAccountList.DocumentAccount != null)
            {
                m_Enabled = true;
                foreach (DocumentAccount documentAccount in source.DocumentAccountList.DocumentAccount)
                {
                    DocumentChargeSetting documentChargeSetting = new DocumentChargeSetting();
                    documentChargeSetting.Parse(documentAccount);
                    m_Documents.Add(documentChargeSetting);
                }
            }

            if (source.GeneralDocumentAccountList != null && source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
            {
                m_Enabled = true;
                foreach (GeneralDocumentAccount generalDocumentAccount in source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    GeneralDocumentChargeSetting generalDocumentChargeSetting = new GeneralDocumentChargeSetting();
                    generalDocumentChargeSetting.Parse(generalDocumentAccount);
                    m_GeneralDocuments.Add(generalDocumentChargeSetting);
                }
            }

            if (source.FinishUpAccount != null)
            {
                m_FinishUp.Parse(source.FinishUpAccount);
            }
        }

        /// <summary>Attribute to set or get enabled</summary>
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }
        }

        /// <summary>Attribute to set or get Documents</summary>
        public DocumentChargeSettingCollection Documents
        {
            get
            {
                return m_Documents;
            }
        }

        /// <summary>Attribute to set setting of "GeneralDocuments" element</summary>
        public GeneralDocumentChargeSettingCollection GeneralDocuments
        {
            get
            {
                return m_GeneralDocuments;
            }
        }

        /// <summary>Attribute to set setting of "FinishUp" element</summary>
        public FinishUpChargeSetting FinishUp
        {
            get
            {
                return m_FinishUp;
            }
        }
    }
}
