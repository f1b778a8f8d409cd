/*
 * Screen-data response for a panel dialog: a text, an optional icon number and a list of buttons,
 * each with an ID and a name. ToResGetData writes these into OptionalMessageData only when Result
 * is true. Parse reads them back after the base response fields.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class PanelDialogItemsResponse : PanelScreenDataResponse
    {
        private string m_Text;
        private int m_IconNo;
        private PanelDialogButtonCollection m_Buttons;

        public PanelDialogItemsResponse () : base (PanelScreenDataType.PanelDialog)
        {
            m_Buttons = new PanelDialogButtonCollection();
        }

        /// <summary>
        /// Lets a derived response keep the dialog fields under another screen data type.
        /// </summary>
        protected PanelDialogItemsResponse (PanelScreenDataType type) : base (type)
        {
            m_Buttons = new PanelDialogButtonCollection();
        }

        public override ResGetData ToResGetData ()
        {
            ResGetData res = base.ToResGetData();

            if (Result)
            {
                res.OptionalMessageData = new OptionalMessageData();
                res.OptionalMessageData.Value = m_Text;
                // An icon number of 0 means no Icon element. IconNo 3 is written as No "3", while
                // IconNo 0 omits the icon, and a later Parse of that output leaves IconNo
                // unchanged.
                if (m_IconNo != 0)
                {
                    res.OptionalMessageData.Icon = new IF.Common.IconNS.Icon();
                    res.OptionalMessageData.Icon.No = m_IconNo.ToString();
                }
                // The button list element is created whenever Result is true, so a dialog with no
                // buttons still sends an empty list. Buttons keep the order of the collection.
                res.OptionalMessageData.OptionalMessageList = new OptionalMessageList();
                MessageButton mb;
                foreach (PanelDialogButton button in m_Buttons)
                {
                    mb = new MessageButton();
                    mb.ID = button.ID;
                    mb.Name = button.Name;
                    res.OptionalMessageData.OptionalMessageList.Add(mb);
                }
            }

            return res;
        }

        public override void Parse (ResGetData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            base.Parse (source);

            if (source.OptionalMessageData != null)
            {
                m_Text = source.OptionalMessageData.Value;
                if (source.OptionalMessageData.Icon != null)
                {
                    // Int32.Parse throws on a null or non-numeric icon number, so such input ends
                    // Parse before any button is read.
                    m_IconNo = Int32.Parse(source.OptionalMessageData.Icon.No);
                }
                PanelDialogButton button;
                // Parsed buttons are appended to the existing collection. The loop expects
                // OptionalMessageList to be present whenever OptionalMessageData is.
                foreach (MessageButton mb in source.OptionalMessageData.OptionalMessageList.MessageButton)
                {
                    button = new PanelDialogButton(mb.ID, mb.Name);
                    m_Buttons.Add(button);
                }

            }
        }

        public string Text 
        {
            get
            {
                return m_Text;
            }
            set
            {
                m_Text = value;
            }
        }

        public int IconNo
        {
            get
            {
                return m_IconNo;
            }
            set
            {
                m_IconNo = value;
            }
        }

        public PanelDialogButtonCollection Buttons
        {
            get
            {
                return m_Buttons;
            }
            set
            {
                m_Buttons = value;
            }
        }
    }
}
