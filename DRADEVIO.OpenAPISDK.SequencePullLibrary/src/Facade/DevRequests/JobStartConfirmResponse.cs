/*
 * Holds the reply to a job start confirmation: the shared result state and a DisplayError flag.
 * ToResConfirmStartJob writes both into a new ResConfirmStartJob. Parse reads them back and keeps
 * the received object in BaseObject.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// ジョブ開始確認応答です。
    /// </summary>
    public class JobStartConfirmResponse : PullDevResponse
    {
        private bool m_DisplayError;
        private ResConfirmStartJob m_BaseObject;

        public JobStartConfirmResponse()
        {
            m_MessageName = "DevResExtConfirmStartJob";
        }

        public ResConfirmStartJob ToResConfirmStartJob()
        {
            ResConfirmStartJob target = new ResConfirmStartJob();
            target.Result = ToResult();
            // DisplayError is always written, converted from bool through OAPConvert.ONOFF,
            // whatever the result.
            target.DisplayError = OAPConvert.ONOFF(m_DisplayError);
            return target;
        }

        public void Parse(ResConfirmStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
            // When DisplayError is absent, the previous value is kept, which is false for a new
            // object.
            if (source.DisplayError != null)
            {
                m_DisplayError = OAPConvert.ONOFF(source.DisplayError);
            }
        }

        public bool DisplayError
        {
            get { return m_DisplayError; }
            set { m_DisplayError = value; }
        }

        public ResConfirmStartJob BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
