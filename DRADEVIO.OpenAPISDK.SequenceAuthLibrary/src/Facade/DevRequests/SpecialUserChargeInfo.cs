/*
 * Holds the special-user charge of one counter-notification job: copy, print, scan or fax, chosen
 * by which Account section is set. Parse picks the job type, ToAccount writes back only that job's
 * section, and Total reads only that job's TotalCharge. The three other charge objects stay as
 * fresh instances from the last Parse.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class SpecialUserChargeInfo
    {
        /// <summary>
        /// Selects which of the four charge objects is live; ToAccount and Total both switch on it.
        /// </summary>
        private NotifyJobType m_JobType;
        private SpecialUserCharge m_Copy;
        private SpecialUserCharge m_Print;
        private SpecialUserCharge m_Scan;
        private SpecialUserCharge m_Fax;

        public SpecialUserChargeInfo (Account source)
        {
            // Copy is the job type kept when the source Account has none of the four sections set.
            m_JobType = NotifyJobType.Copy;
            Parse(source);
        }

        public Account ToAccount ()
        {
            Account res = new Account();
            switch (m_JobType)
            {
                case NotifyJobType.Copy:
                    res.Copy = new IF.ReqNotifyCounterNS.Copy();
                    res.Copy.SpecialUserCharge = m_Copy.ToSpecialUserCharge();
                    break;
                case NotifyJobType.Print :
                    res.Print = new IF.ReqNotifyCounterNS.Print();
                    res.Print.SpecialUserCharge = m_Print.ToSpecialUserCharge();
                    break;
                case NotifyJobType.Scan :
                    res.Scan = new IF.ReqNotifyCounterNS.Scan();
                    res.Scan.SpecialUserCharge = m_Scan.ToSpecialUserCharge();
                    break;
                case NotifyJobType.Fax:
                    res.Fax = new IF.ReqNotifyCounterNS.Fax();
                    res.Fax.SpecialUserCharge = m_Fax.ToSpecialUserCharge();
                    break;
            }
            return res;
        }

        public void Parse (Account source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // All four charge objects are recreated on every Parse, so values from a previous
            // source never remain in the inactive ones.
            m_Copy = new SpecialUserCharge();
            m_Print = new SpecialUserCharge();
            m_Scan = new SpecialUserCharge();
            m_Fax = new SpecialUserCharge();

            // Sections are checked in the fixed order copy, print, scan, fax, and the first
            // non-null one wins. An Account with both Print and Fax set yields JobType Print, and
            // the fax charge is ignored.
            if (source.Copy != null)
            {
                m_JobType = NotifyJobType.Copy;
                m_Copy.Parse(source.Copy.SpecialUserCharge);
                return;
            }
            if (source.Print != null)
            {
                m_JobType = NotifyJobType.Print;
                m_Print.Parse (source.Print.SpecialUserCharge);
                return;
            }
            if (source.Scan != null)
            {
                m_JobType = NotifyJobType.Scan;
                m_Scan.Parse (source.Scan.SpecialUserCharge);
                return;
            }
            // If no section is set, JobType keeps its prior value while all four charges are
            // fresh. ToAccount still writes that type's section, built from a new
            // SpecialUserCharge.
            if (source.Fax != null)
            {
                m_JobType = NotifyJobType.Fax;
                m_Fax.Parse(source.Fax.SpecialUserCharge);
            }
        }

        public NotifyJobType JobType 
        {
            get
            {
                return m_JobType;
            }
        }

        public SpecialUserCharge Copy
        {
            get
            {
                return m_Copy;
            }
        }

        public SpecialUserCharge Print
        {
            get
            {
                return m_Print;
            }
        }

        public SpecialUserCharge Scan
        {
            get
            {
                return m_Scan;
            }
        }

        public SpecialUserCharge Fax
        {
            get
            {
                return m_Fax;
            }
        }

        /// <summary>
        /// Returns the TotalCharge of the selected job only. For example, with JobType Scan,
        /// charges held in the other three objects do not count.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal decRes = 0;
                switch (m_JobType)
                {
                    case NotifyJobType.Copy:
                        decRes = m_Copy.TotalCharge;
                        break;
                    case NotifyJobType.Print:
                        decRes = m_Print.TotalCharge;
                        break;
                    case NotifyJobType.Scan:
                        decRes = m_Scan.TotalCharge;
                        break;
                    case NotifyJobType.Fax:
                        decRes = m_Fax.TotalCharge;
                        break;
                }
                return decRes;
            }
        }
    }
}
