/*
 * A response carrying one page of selection list items: a total item count, an end flag and the
 * items. ToResGetControlData always writes the result, and writes selection data only when the
 * base Result is true. Parse reads the same fields back, replacing the held items.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class SelectionListItemsResponse : AuthDevResponse
	{
		private Boolean m_Ended;
		private Int32 m_TotalLength;
		private SelectionCollection m_Selections;

        public SelectionListItemsResponse()
            : base()
		{
			m_MessageName = "DevResExtGetControlData";
			m_Selections = new SelectionCollection();
		}

		public ResGetControlData ToResGetControlData()
		{
			ResGetControlData ret = new ResGetControlData();
			ret.Result = ToResult();
			if (this.Result)
			{
				// PanelConvert.ToSelectionData creates the SelectionData object. Its SelectionList
				// is then replaced with a new list filled from m_Selections in collection order.
				ret.SelectionData = PanelConvert.ToSelectionData(m_Selections);
				// The total is written as set and is not derived from Selections.Count; for
				// example, 120 may be sent with 20 items.
				ret.SelectionData.TotalItem = m_TotalLength.ToString();
				ret.SelectionData.EndFlag = OAPConvert.OFFON(this.m_Ended);
				ret.SelectionData.SelectionList = new IF.Common.SelectionDataNS.SelectionList();
				foreach (Selection panelSelection in this.m_Selections)
				{
					IF.Common.SelectionDataNS.Selection selection = new IF.Common.SelectionDataNS.Selection();
					selection.ID = panelSelection.ID;
					selection.Name = panelSelection.Name;
					ret.SelectionData.SelectionList.Add(selection);
				}
			}
			return ret;
		}


        /// <summary>
        /// A null source throws. The base result is parsed only when Result is present.
        /// </summary>
        public virtual void Parse(ResGetControlData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
            if (source.SelectionData != null)
            {
                // When SelectionData is present, TotalItem must also be present and numeric, or
                // Int32.Parse throws.
                this.m_TotalLength = Int32.Parse(source.SelectionData.TotalItem);
                this.m_Ended = OAPConvert.OFFON(source.SelectionData.EndFlag);
                // Clearing makes a repeated Parse replace the items instead of appending them. If
                // SelectionData is absent, the previous items are kept.
                this.m_Selections.Clear();
                if (source.SelectionData.SelectionList != null)
                {
                    if (source.SelectionData.SelectionList.Selection != null)
                    {
                        foreach (IF.Common.SelectionDataNS.Selection selection in source.SelectionData.SelectionList.Selection)
                        {
                            m_Selections.Add(
                                new Selection(selection.ID,
                                    selection.Name));
                        }
                    }
                }
            }
        }

        public Int32 TotalLength
		{
			get
			{
				return m_TotalLength;
			}
			set
			{
				m_TotalLength = value;
			}
		}

        public Boolean Ended
		{
			get
			{
				return m_Ended;
			}
			set
			{
				m_Ended = value;
			}
		}

		/// <summary>
		/// There is no setter; callers fill the returned collection directly.
		/// </summary>
		public SelectionCollection Selections
		{
			get
			{
				return m_Selections;
			}
		}
	}
}
