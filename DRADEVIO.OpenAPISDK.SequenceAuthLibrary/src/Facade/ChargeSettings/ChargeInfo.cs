/*
 * Holds the charge for one job, which is a copy, print, scan or fax job, and reads and writes it
 * as an OpenAPI Account object. Parse builds fresh, empty charge objects for all four kinds. It
 * fills only the kind whose part is present in the source and records that kind as the job type.
 * ToAccount writes back only that kind, and Total adds up the charges of that kind alone, so the
 * job type decides which of the four sub-objects carries meaning.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using ScanDocumentCharge = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.ScanDocumentCharge;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// チャージ情報を表す。
    /// </summary>
    public class ChargeInfo
    {
        /// <summary>
        /// ジョブを取得する。
        /// </summary>
        NotifyJobType m_JobType;

        /// <summary>
        /// コピー・ジョブを取得する。
        /// </summary>
        CopyChargeInfo m_Copy;

        /// <summary>
        /// プリント・ジョブを取得する。
        /// </summary>
        PrintChargeInfo m_Print;

        /// <summary>
        /// スキャン・ジョブを取得する。
        /// </summary>
        ScanChargeInfo m_Scan;

        /// <summary>
        /// ファクス・ジョブを取得する。
        /// </summary>
        FaxChargeInfo m_Fax;

        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        /// <param name="source">ソース</param>
        public ChargeInfo(Account source)
        {
            // Copy is the default job type because Parse changes it only when the source carries
            // one of the four parts. An Account with none of them therefore leaves this instance
            // as an empty copy charge. A null source makes Parse, and so this constructor, throw
            // ArgumentNullException.
            m_JobType = NotifyJobType.Copy;
            Parse(source);
        }

        #region OpenAPIオブジェクトへの変換・検査

        /// <summary>
        /// OpenAPIオブジェクトに変換する。
        /// </summary>
        /// <returns>OpenAPIオブジェクト</returns>
        public Account ToAccount()
        {
            Account account = new Account();
            // Only the member for the current job type is set on the new Account. The other three
            // sub-objects are not written, even if a caller has filled them.
            switch (m_JobType)
            {
                case NotifyJobType.Copy:
                    account.Copy = m_Copy.ToCopy();
                    break;

                case NotifyJobType.Print:
                    account.Print = m_Print.ToPrint();
                    break;
               
                case NotifyJobType.Scan:
                    account.Scan = m_Scan.ToScan();
                    break;

                case NotifyJobType.Fax:
                    account.Fax = m_Fax.ToFax();
                    break;

            }
            return account;
        }

        /// <summary>
        /// OpenAPIオブジェクトから値を読み込む。
        /// </summary>
        /// <param name="source">値のソース</param>
        public void Parse(Account source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            // All four sub-objects are replaced on every parse. References taken earlier from
            // Copy, Print, Scan or Fax no longer belong to this instance, and values left from a
            // previous parse are dropped.
            m_Copy = new CopyChargeInfo();
            m_Print = new PrintChargeInfo();
            m_Scan = new ScanChargeInfo();
            m_Fax = new FaxChargeInfo();
            // The checks run in the order copy, print, scan, fax and stop at the first non-null
            // part. For example, if the source carries both Copy and Print, only Copy is read and
            // JobType becomes Copy. When no part is present on a repeated parse, JobType keeps its
            // previous value while all sub-objects are empty.
            if (source.Copy != null)
            {
                m_JobType = NotifyJobType.Copy;
                m_Copy.Parse(source.Copy);
            }
            else if (source.Print != null)
            {
                m_JobType = NotifyJobType.Print;
                m_Print.Parse(source.Print);
            }
            else if (source.Scan != null)
            {
                m_JobType = NotifyJobType.Scan;
                m_Scan.Parse(source.Scan);
            }
            else if (source.Fax != null)
            {
                m_JobType = NotifyJobType.Fax;
                m_Fax.Parse(source.Fax);
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ジョブを取得する。
        /// </summary>
        public NotifyJobType JobType
        {
            get { return m_JobType; }
        }

        /// <summary>
        /// コピー・ジョブを取得する。
        /// </summary>
        public CopyChargeInfo Copy
        {
            get { return m_Copy; }
        }

        /// <summary>
        /// プリント・ジョブを取得する。
        /// </summary>
        public PrintChargeInfo Print
        {
            get { return m_Print; }
        }

        /// <summary>
        /// スキャン・ジョブを取得する。
        /// </summary>
        public ScanChargeInfo Scan
        {
            get { return m_Scan; }
        }

        /// <summary>
        /// ファクス・ジョブを取得する。
        /// </summary>
        public FaxChargeInfo Fax
        {
            get { return m_Fax; }
        }

        /// <summary>
        /// 課金額の合計を取得する。
        /// </summary>
        public decimal Total
        {
            get
            {
                // Starts at zero, so a job with no documents and no extra charges totals 0.
                decimal result = 0;
                switch (m_JobType)
                {
                    case NotifyJobType.Copy:
                        // A copy total is every document charge plus the five finishing charges.
                        // For example, documents of 10 and 20 with a one-point staple of 5 and all
                        // other finishing at 0 give 35.
                        foreach (DocumentCharge documentCharge in m_Copy.Documents)
                        {
                            result += documentCharge.Charge;
                        }
                        result += m_Copy.FinishUp.BookletFold.Charge;
                        result += m_Copy.FinishUp.MultiPointStaple.Charge;
                        result += m_Copy.FinishUp.OnePointStaple.Charge;
                        result += m_Copy.FinishUp.OtherFold.Charge;
                        result += m_Copy.FinishUp.Punch.Charge;
                        break;

                    case NotifyJobType.Print:
                        foreach (DocumentCharge documentCharge in m_Print.Documents)
                        {
                            result += documentCharge.Charge;
                        }
                        // Print adds the same five finishing charges as copy, plus the single
                        // special address charge.
                        result += m_Print.FinishUp.BookletFold.Charge;
                        result += m_Print.FinishUp.MultiPointStaple.Charge;
                        result += m_Print.FinishUp.OnePointStaple.Charge;
                        result += m_Print.FinishUp.OtherFold.Charge;
                        result += m_Print.FinishUp.Punch.Charge;
                        result += m_Print.SpecialAddress.Charge;
                        break;
                        
                    case NotifyJobType.Scan:
                        foreach (ScanDocumentCharge documentCharge in m_Scan.Documents)
                        {
                            result += documentCharge.Charge;
                        }
                        // Scan has no finishing charges: its total is the document charges plus
                        // each special address charge.
                        foreach (SpecialAddressCharge addressCharge in m_Scan.SpecialAddresses)
                        {
                            result += addressCharge.Charge;
                        }
                        break;

                    case NotifyJobType.Fax:
                        foreach (FaxDocumentCharge documentCharge in m_Fax.Documents)
                        {
                            result += documentCharge.Charge;
                        }
                        // Fax adds the connect and communication fees to the document charges. For
                        // example, documents of 3 and 4 with a connect fee of 1 and a
                        // communication fee of 2 give 10.
                        result += m_Fax.Connect;
                        result += m_Fax.Communication;
                        break;
 
                }
                return result;
            }
        }

        #endregion
    }
}
