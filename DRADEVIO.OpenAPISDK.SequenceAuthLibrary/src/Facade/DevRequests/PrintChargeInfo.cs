/*
 * Holds the charges for one print job and converts them to and from the Print SOAP element. The
 * charges are a list of per-document charges, the finishing charges in FinishUpChargeInfo, and a
 * special-address charge. ToPrint writes every section, including the fold, punch and staple
 * entries, even ones that were never set. Parse touches only the sections present in the source
 * and appends documents to the existing collection. The file name can be set only through the
 * internal SetFileName and is not part of the Print element in either direction.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// 印刷料金情報クラスです。
    /// </summary>
    public class PrintChargeInfo
    {
        #region フィールド

        /// <summary>
        /// Empty string rather than null until SetFileName is called.
        /// </summary>
        string m_FileName;

        /// <summary>
        /// 第一原稿以降の料金情報
        /// </summary>
        DocumentChargeCollection m_Documents;

        FinishUpChargeInfo m_FinishUp;
        SpecialAddressCharge m_SpecialAddress;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        public PrintChargeInfo()
        {
            m_FileName = String.Empty;

            // All three parts are created here and exposed without setters, so callers edit the
            // returned instances.
            m_Documents = new DocumentChargeCollection();

            m_FinishUp = new FinishUpChargeInfo();
            m_SpecialAddress = new SpecialAddressCharge();
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 本クラスの値をSOAPのXMLメッセージに変換します。
        /// </summary>
        /// <returns>Print オブジェクト</returns>
        public Print ToPrint()
        {
            Print rs = new Print();

            // Created even when there are no documents, so the result holds an empty list rather
            // than null.
            rs.DocumentChargeList = new DocumentChargeList();
            // 原稿情報
            foreach (DocumentCharge dcCur in m_Documents)
            {
                // Documents are converted in collection order.
                rs.DocumentChargeList.Add(dcCur.ToDocumentCharge());
            }

            // フォールド料金
            rs.FoldCharge = new IF.Common.FoldChargeNS.FoldCharge();
            // Both fold kinds are written every time and come from FinishUpChargeInfo.
            rs.FoldCharge.Booklet = m_FinishUp.BookletFold.ToChargeInfo();
            rs.FoldCharge.Other = m_FinishUp.OtherFold.ToChargeInfo();

            // 穴あけ料金
            rs.PunchCharge = m_FinishUp.Punch.ToChargeInfo();
            // ステープル料金
            rs.StapleCharge = new IF.Common.StapleChargeNS.StapleCharge();
            // Multi-point and one-point staple charges share one StapleCharge element.
            rs.StapleCharge.MultiPoint = m_FinishUp.MultiPointStaple.ToChargeInfo();
            rs.StapleCharge.OnePoint = m_FinishUp.OnePointStaple.ToChargeInfo();

            // 回数指定料金
            rs.SpecialPrintAddressCharge = m_SpecialAddress.ToSpecialPrintAddressCharge();

            return rs;
        }


        /// <summary>
        /// 指定された要素の値を、本クラスのメンバに設定します。
        /// </summary>
        /// <param name="source">Print</param>
        public void Parse(Print source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // 原稿情報
            if ((source.DocumentChargeList != null) &&
                (source.DocumentChargeList.DocumentCharge != null))
            {
                // Each source entry becomes a new DocumentCharge added after the current ones.
                // Parsing the same Print twice therefore leaves every document listed twice.
                foreach (IF.Common.DocumentChargeListNS.DocumentCharge dc in source.DocumentChargeList.DocumentCharge)
                {
                    DocumentCharge docCha = new DocumentCharge();
                    docCha.Parse(dc);
                    m_Documents.Add(docCha);
                }
            }

            // フォールド料金
            if (source.FoldCharge != null)
            {
                // Each sub-element is checked on its own, so a FoldCharge with only Booklet leaves
                // the other-fold charge unchanged.
                if (source.FoldCharge.Booklet != null)
                {
                    m_FinishUp.BookletFold.Parse(source.FoldCharge.Booklet);
                }
                if (source.FoldCharge.Other != null)
                {
                    m_FinishUp.OtherFold.Parse(source.FoldCharge.Other);
                }
            }

            // 穴あけ料金
            if (source.PunchCharge != null)
            {
                m_FinishUp.Punch.Parse(source.PunchCharge);
            }

            // ステープル料金
            if (source.StapleCharge != null)
            {
                // As with folds, only the staple kinds present in the message are updated.
                if (source.StapleCharge.OnePoint != null)
                {
                    m_FinishUp.OnePointStaple.Parse(source.StapleCharge.OnePoint);

                }
                if (source.StapleCharge.MultiPoint != null)
                {
                    m_FinishUp.MultiPointStaple.Parse(source.StapleCharge.MultiPoint);
                }
            }

            // 回数指定料金
            if (source.SpecialPrintAddressCharge != null)
            {
                // The existing special-address object parses in place.
                m_SpecialAddress.Parse(source.SpecialPrintAddressCharge);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can set the name.
        /// </summary>
        internal void SetFileName(string fileName)
        {
            m_FileName = fileName;
        }
        #endregion

        #region プロパティ (編集可能)

        public string FileName
        {
            get { return m_FileName; }
        }

        /// <summary>
        /// 原稿情報設定の列挙子を取得します。
        /// </summary>
        public DocumentChargeCollection Documents
        {
            get { return m_Documents; }
        }

        /// <summary>
        /// フィニッシャー料金情報を取得します。
        /// </summary>
        public FinishUpChargeInfo FinishUp
        {
            get { return m_FinishUp; }
        }

        /// <summary>
        /// 回数指定料金を取得します。
        /// </summary>
        public SpecialAddressCharge SpecialAddress
        {
            get { return m_SpecialAddress; }
        }

        #endregion
    }
}
