/*
 * Holds the page of selection items a handler returns for a selection list request, and converts
 * it to and from ResGetControlData. ToResGetControlData adds the total count, end flag and item
 * list to the result produced by PullDevResponse. Parse reads them back into the same fields and
 * keeps the source in BaseObject. The Selections collection is created once in the constructor and
 * is afterwards only cleared and refilled, so a reference taken from Selections stays current
 * across parses.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 選択項目一覧要求応答内容をあらわします。
    /// </summary>
    public class SelectionListItemsResponse : PullDevResponse
    {
        private bool m_Ended;
        private int m_TotalLength;
        private SelectionCollection m_Selections;

        private IF.ResGetControlDataNS.ResGetControlData m_BaseObject;

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        public SelectionListItemsResponse()
        {
            m_MessageName = "DevResExtGetControlData";
            m_Selections = new SelectionCollection();
        }

        /// <summary>
        /// IF.ResGetControlDataオブジェクトに変換します。
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 応答の内容を含むIF.ResGetControlDataオブジェクトに変換し返します。
        /// </remarks>
        public IF.ResGetControlDataNS.ResGetControlData ToResGetControlData()
        {
            IF.ResGetControlDataNS.ResGetControlData rsp = new IF.ResGetControlDataNS.ResGetControlData();
            rsp.Result = ToResult();
            // Paging data is attached only when Result is true; a failing reply carries just the
            // Result part.
            if (Result)
            {
                rsp.SelectionData = new IF.Common.SelectionDataNS.SelectionData();
                rsp.SelectionData.TotalItem = m_TotalLength.ToString();
                // TotalItem is sent as decimal text, and the end flag goes through
                // OAPConvert.ONOFF, the same helper Parse uses to read it back.
                rsp.SelectionData.EndFlag = CommonLibrary.Facade.OAPConvert.ONOFF(m_Ended);
                // With no selections, SelectionList stays null rather than becoming an empty list.
                if (m_Selections != null && m_Selections.Count > 0)
                {
                    rsp.SelectionData.SelectionList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.SelectionList();
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection ar;
                    foreach (Selection s in m_Selections)
                    {
                        ar = new IF.Common.SelectionDataNS.Selection();
                        ar.ID = s.ID;
                        ar.Name = s.Name;
                        rsp.SelectionData.SelectionList.Add(ar);
                    }
                }
            }
            return rsp;
        }

        /// <summary>
        /// IF.ResGetControlDataオブジェクトから内容を取り込みます。
        /// </summary>
        /// <param name="source">応答の内容を含むIF.ResGetControlDataオブジェクト</param>
        /// <remarks>
        /// 取り込まれた内容以外は、初期化された状態になります。
        /// </remarks>
        public void Parse(IF.ResGetControlDataNS.ResGetControlData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;

            // Unlike JobStartResponse, the selection data is read even when Result is absent.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
            if (source.SelectionData != null)
            {
                if (source.SelectionData.TotalItem != null)
                {
                    // A missing TotalItem keeps the previous count; a non-numeric one makes
                    // int.Parse throw.
                    m_TotalLength = int.Parse(source.SelectionData.TotalItem);
                }
                // Ended and the item list are replaced whenever SelectionData is present, even
                // when it holds no items.
                m_Ended = CommonLibrary.Facade.OAPConvert.ONOFF(source.SelectionData.EndFlag);

                m_Selections.Clear();
                if (source.SelectionData.SelectionList != null)
                {
                    if (source.SelectionData.SelectionList.Selection != null)
                    {
                        // An ArraySize of "0" leaves the list empty even if a Selection array is
                        // present.
                        if (source.SelectionData.SelectionList.ArraySize != "0")
                        {
                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] ar = source.SelectionData.SelectionList.Selection;
                            foreach (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection s in ar)
                            {
                                // Each wire item becomes a new Selection with the same ID and
                                // Name, in the order received.
                                m_Selections.Add(new Selection(s.ID, s.Name));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 読み書き可能な選択項目の数を取得・設定します。
        /// </summary>
        public int TotalLength
        {
            get { return m_TotalLength; }
            set { m_TotalLength = value; }
        }

        /// <summary>
        /// 読み書き可能な全て応答済みかどうかを取得・設定します。
        /// </summary>
        public bool Ended
        {
            get { return m_Ended; }
            set { m_Ended = value; }
        }

        /// <summary>
        /// 選択項目を取得します。
        /// </summary>
        public SelectionCollection Selections
        {
            get { return m_Selections; }
        }

        /// <summary>
        /// もとにしたIF.ResGetControlDataNSオブジェクトを取得・設定します。
        /// </summary>
        public IF.ResGetControlDataNS.ResGetControlData BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
