/*
 * Holds the reply to a print setting screen close: the shared result state and a DisplayError
 * flag. ToResCloseScreen writes both into a new ResCloseScreen. Parse reads them back and keeps
 * the received object in BaseObject.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 印刷設定画面終了応答です。
    /// </summary>
    public class PrintSettingScreenCloseResponse : PullDevResponse
    {
        private bool m_DisplayError;
        private ResCloseScreen m_BaseObject;

        public PrintSettingScreenCloseResponse()
        {
            m_MessageName = "DevResExtCloseScreen";
        }

        public ResCloseScreen ToResCloseScreen()
        {
            ResCloseScreen target = new ResCloseScreen();
            target.Result = ToResult();
            // DisplayError is always written, converted from bool through OAPConvert.ONOFF,
            // whatever the result.
            target.DisplayError = OAPConvert.ONOFF(m_DisplayError);
            return target;
        }

        public void Parse(ResCloseScreen source)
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

        public ResCloseScreen BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
