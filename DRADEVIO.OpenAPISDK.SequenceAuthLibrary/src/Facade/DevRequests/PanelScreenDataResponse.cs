/*
 * Converts the generic get-data device response to and from ResGetData. ToResGetData always writes
 * the result part and adds the screen data type only on success. Parse restores only the result
 * part, so the type given at construction stays as it was.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class PanelScreenDataResponse : AuthDevResponse
    {
        private PanelScreenDataType m_ScreenDataType;

        public PanelScreenDataResponse(PanelScreenDataType screenDataType)
        {
            // This message name is set here for every instance, including subclasses.
            m_MessageName = @"DevResExtGetData";
            m_ScreenDataType = screenDataType;
        }

        public virtual ResGetData ToResGetData()
        {
            ResGetData ret = new ResGetData();
            ret.Result = this.ToResult();
            if (this.Result)
            {
                // The enum travels as its integer value in text, e.g. a member with value 3
                // becomes "3".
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

            if (null != source.Result)
            {
                // Without a Result element the inherited result state stays unchanged.
                base.Parse(source.Result);
            }
        }
    }
}
