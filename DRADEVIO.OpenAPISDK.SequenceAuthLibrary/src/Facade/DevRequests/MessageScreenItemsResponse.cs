/*
 * Screen-data response for the message screen type, carrying one text string on top of the base
 * panel response. ToResGetData adds the Message element only when Result is true, and Parse reads
 * it back after the base fields.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class MessageScreenItemsResponse : PanelScreenDataResponse
    {
        private string m_Text;

        public MessageScreenItemsResponse () : base (PanelScreenDataType.Message)
        {
        }

        /// <summary>
        /// Lets a derived response reuse the text handling under another screen data type.
        /// </summary>
        protected MessageScreenItemsResponse (PanelScreenDataType type) : base (type)
        {
        }

        public override ResGetData ToResGetData ()
        {
            ResGetData res = base.ToResGetData();
            if (Result)
            {
                res.Message = new IF.Common.MessageNS.Message();
                res.Message.Value = m_Text;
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
            // When the source has no Message, the text held before the call is kept rather than
            // cleared.
            if (source.Message != null)
            {
                m_Text = source.Message.Value;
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
    }
}
