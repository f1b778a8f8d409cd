/*
 * Holds the reply to a job start request and converts it in both directions. ToResStartJob builds
 * a wire-level ResStartJob from the result state kept by PullDevResponse, plus a start message and
 * its show flag. Parse fills those fields back from a received ResStartJob and keeps the source in
 * BaseObject. The message defaults to an empty string and the flag to Show, so a reply whose
 * handler sets nothing still carries both when Result is true.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class JobStartResponse : PullDevResponse
    {
        private string m_JobStartMessage = string.Empty;
        private ShowMessageText m_ShowMessageText = ShowMessageText.Show;
        private IF.ResStartJobNS.ResStartJob m_BaseObject;

        public JobStartResponse()
        {
            m_MessageName = "DevResExtStartJob";
        }

        public IF.ResStartJobNS.ResStartJob ToResStartJob()
        {
            IF.ResStartJobNS.ResStartJob rsp = new IF.ResStartJobNS.ResStartJob();
            rsp.Result = ToResult();
            // The message block is attached only when Result is true; on a failing result the
            // reply carries just the Result part.
            if (Result)
            {
                rsp.Message = new IF.Common.MessageNS.Message();
                rsp.Message.Value = m_JobStartMessage;
                // ShowText is sent as the enum's integer value in decimal text, which is the form
                // Parse reads back.
                rsp.Message.ShowText = ((int)m_ShowMessageText).ToString();
            }
            return rsp;
        }

        public void Parse(IF.ResStartJobNS.ResStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;

            // Everything below is read only when Result is present; without it, the message and
            // show flag keep their current values.
            if (source.Result != null)
            {
                base.Parse(source.Result);

                if (source.Message != null)
                {
                    if (source.Message.Value != null)
                    {
                        m_JobStartMessage = source.Message.Value;
                    }

                    if (source.Message.ShowText != null)
                    {
                        int i;
                        // A ShowText that is not an integer, or an integer that is not a
                        // ShowMessageText member, falls back to Show instead of failing the parse.
                        if (int.TryParse(source.Message.ShowText, out i))
                        {
                            if (!Enum.IsDefined(typeof(ShowMessageText), i))
                            {
                                m_ShowMessageText = ShowMessageText.Show;
                            }
                            else
                            {
                                m_ShowMessageText = (ShowMessageText)i;
                            }
                        }
                        else
                        {
                            m_ShowMessageText = ShowMessageText.Show;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 開始メッセージを取得・設定します。
        /// </summary>
        public string JobStartMessage
        {
            get { return m_JobStartMessage; }
            set { m_JobStartMessage = value; }
        }

        /// <summary>
        /// 開始メッセージの表示・非表示情報を取得・設定します。
        /// </summary>
        public ShowMessageText ShowMessageText
        {
            get { return m_ShowMessageText; }
            set { m_ShowMessageText = value; }
        }

        /// <summary>
        /// 元のResStartJobを取得・設定します。
        /// </summary>
        public IF.ResStartJobNS.ResStartJob BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
