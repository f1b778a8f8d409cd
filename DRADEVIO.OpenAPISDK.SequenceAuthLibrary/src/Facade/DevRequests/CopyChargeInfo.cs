/*
 * Converts copy-job charge data between the interface Copy type and an editable form: a document
 * charge collection plus finishing charges for fold, punch and staple. ToCopy writes every section
 * each time. Parse resets the object and fills only the sections present in the source. Sections
 * missing from the source therefore come back from ToCopy with the defaults of a new
 * FinishUpChargeInfo.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class CopyChargeInfo
    {
        private DocumentChargeCollection m_Documents;
        private FinishUpChargeInfo m_FinishUp;

        public CopyChargeInfo ()
        {
            m_Documents = new DocumentChargeCollection();
            m_FinishUp = new FinishUpChargeInfo();
        }

        /// <summary>
        /// Writes both fold kinds, punch and both staple kinds even when nothing was parsed into
        /// them; documents are added in collection order.
        /// </summary>
        public Copy ToCopy ()
        {
            Copy res = new Copy();
            res.DocumentChargeList = new DocumentChargeList();
            foreach (DocumentCharge charge in m_Documents)
            {
                res.DocumentChargeList.Add (charge.ToDocumentCharge());
            }
            res.FoldCharge = new IF.Common.FoldChargeNS.FoldCharge();
            res.FoldCharge.Booklet = m_FinishUp.BookletFold.ToChargeInfo();
            res.FoldCharge.Other = m_FinishUp.OtherFold.ToChargeInfo();
            res.PunchCharge = m_FinishUp.Punch.ToChargeInfo();
            res.StapleCharge = new IF.Common.StapleChargeNS.StapleCharge();
            res.StapleCharge.MultiPoint = m_FinishUp.MultiPointStaple.ToChargeInfo();
            res.StapleCharge.OnePoint = m_FinishUp.OnePointStaple.ToChargeInfo();

            return res;
        }

        public void Parse (Copy source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // The document collection is cleared in place, so a reference taken earlier from
            // Documents sees the new content. m_FinishUp is replaced instead, so an earlier
            // FinishUp reference keeps the old values.
            m_Documents.Clear();
            m_FinishUp = new FinishUpChargeInfo();
            if (source.DocumentChargeList != null)
            {
                if (source.DocumentChargeList.DocumentCharge != null)
                {
                    // The two null checks let a Copy without documents parse into an empty
                    // collection. Each entry is converted through the facade DocumentCharge type.
                    foreach (IF.Common.DocumentChargeListNS.DocumentCharge data in source.DocumentChargeList.DocumentCharge)
                    {
                        DocumentCharge work = new DocumentCharge();
                        work.Parse(data);
                        m_Documents.Add(work);
                    }
                }
            }
            if (source.FoldCharge != null)
            {
                if (source.FoldCharge.Booklet != null)
                {
                    m_FinishUp.BookletFold.Parse (source.FoldCharge.Booklet);
                }
                if (source.FoldCharge.Other != null)
                {
                    m_FinishUp.OtherFold.Parse (source.FoldCharge.Other);
                }
            }
            if (source.PunchCharge != null)
            {
                m_FinishUp.Punch.Parse(source.PunchCharge);
            }
            // For example, a source with only PunchCharge set leaves both staple charges and both
            // fold charges at their defaults.
            if (source.StapleCharge != null)
            {
                if (source.StapleCharge.OnePoint != null)
                {
                    m_FinishUp.OnePointStaple.Parse(source.StapleCharge.OnePoint);
                }
                if (source.StapleCharge.MultiPoint != null)
                {
                    m_FinishUp.MultiPointStaple.Parse(source.StapleCharge.MultiPoint);
                }
            }
        }

        public DocumentChargeCollection Documents
        {
            get
            {
                return m_Documents;
            }
        }

        public FinishUpChargeInfo FinishUp
        {
            get
            {
                return m_FinishUp;
            }
        }
    }
}
