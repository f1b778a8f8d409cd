/*
 * Carries the text of a message screen in a get-data response. Subclasses use the protected
 * constructor to choose their own data type while still sending the text, as the bitmap response
 * does.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// メッセージ画面の表示項目応答です。
    /// </summary>
    public class MessageScreenItemsResponse : PanelScreenDataResponse
    {
        private string m_Text;

        public MessageScreenItemsResponse()
            : base(PanelScreenDataType.Message)
        {
        }

        protected MessageScreenItemsResponse(PanelScreenDataType type)
            : base(type)
        {
        }

        public override ResGetData ToResGetData()
        {
            ResGetData res = base.ToResGetData();
            // The Message element is created only on success. A null Text gives a Message whose
            // Value is null.
            if (Result)
            {
                res.Message = new IF.Common.MessageNS.Message();
                res.Message.Value = m_Text;
            }
            return res;
        }

        public override void Parse(ResGetData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            base.Parse(source);
            // Without a Message element, the previous Text is kept.
            if (source.Message != null)
            {
                m_Text = source.Message.Value;
            }
        }

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }
    }
}
