/*
 * Holds the device's response to a default-application change and converts it to and from the
 * interface-table type ResSetDefaultApplication. Parse fills the inherited result fields and the
 * received message text from a table object. ToResSetDefaultApplication builds a new table object
 * from those values. It attaches the message only when the inherited Result flag is true.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class DefaultApplicationChangeResponse : AuthDevResponse
    {
        private string m_ReceiveMessage;

        public DefaultApplicationChangeResponse()
        {
            // Sets the inherited message name field to the response name for this exchange.
            m_MessageName = "DevResExtSetDefaultApplication";
        }

        public ResSetDefaultApplication ToResSetDefaultApplication()
        {
            ResSetDefaultApplication res = new ResSetDefaultApplication();

            res.Result = ToResult();
            // When Result is false, Message is never created, so a failed result carries no text
            // even if ReceiveMessage holds one.
            if (Result)
            {
                res.Message = new Message();
                res.Message.Value = m_ReceiveMessage;
            }

            return res;
        }

        /// <summary>
        /// インタフェーステーブルの値を基に応答情報の値を設定する
        /// </summary>
        /// <param name="source">インタフェーステーブルの応答情報</param>
        public virtual void Parse(ResSetDefaultApplication source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A null Result or Message in the source is skipped rather than cleared, so Parse on a
            // partial object keeps the earlier values.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }

            if (source.Message != null)
            {
                m_ReceiveMessage = source.Message.Value;
            }
        }

        // Message
        public string ReceiveMessage
        {
            get
            {
                return m_ReceiveMessage;
            }
            set
            {
                m_ReceiveMessage = value;
            }
        }
    }
}
