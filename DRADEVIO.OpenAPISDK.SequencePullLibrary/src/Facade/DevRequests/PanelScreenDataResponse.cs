/*
 * Serves as the base for get-data responses, holding the screen data type chosen by each subclass
 * and the shared result state. Subclasses call the base ToResGetData and Parse first and then add
 * or read their own elements.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// パネル画面データ応答の基底クラスです。
    /// </summary>
    public class PanelScreenDataResponse : PullDevResponse
    {
        private PanelScreenDataType m_ScreenDataType;
        private ResGetData m_BaseObject;

        public PanelScreenDataResponse(PanelScreenDataType screenDataType)
        {
            m_MessageName = "DevResExtGetData";
            m_ScreenDataType = screenDataType;
        }

        public virtual ResGetData ToResGetData()
        {
            ResGetData ret = new ResGetData();
            ret.Result = this.ToResult();
            if (this.Result)
            {
                // Type is written only on success, as the numeric value of the data type set in
                // the constructor.
                ret.Type = ((int)m_ScreenDataType).ToString();
            }
            return ret;
        }

        public virtual void Parse(ResGetData source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }
            // A missing Result element leaves the base result state unchanged.
            if (null != source.Result)
            {
                base.Parse(source.Result);
            }
        }

        public ResGetData BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
