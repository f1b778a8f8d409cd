/*
 * Maps the input controls of a custom setting screen between the InputControl objects that callers
 * use and the ControlList of a ResGetData message. Each direction goes through PanelConvert one
 * control at a time and keeps the order of the collection. The base class handles the result and
 * the InputControl data type.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// カスタム設定画面の表示項目応答です。
    /// </summary>
    public class CustomSettingScreenItemsResponse : PanelScreenDataResponse
    {
        private InputControlCollection m_InputControls;

        public CustomSettingScreenItemsResponse()
            : base(PanelScreenDataType.InputControl)
        {
            m_InputControls = new InputControlCollection();
        }

        public override ResGetData ToResGetData()
        {
            ResGetData ret = base.ToResGetData();
            // On success a ControlList is always sent, and it is empty when InputControls holds
            // nothing.
            if (this.Result)
            {
                ret.ControlList = new ControlList();
                foreach (InputControl control in m_InputControls)
                {
                    ret.ControlList.Add(PanelConvert.ToControl(control));
                }
            }
            return ret;
        }

        public override void Parse(ResGetData source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }
            base.Parse(source);
            // Clearing first makes a repeated Parse replace the collection instead of appending to
            // it. A missing ControlList or Control array leaves the collection empty.
            m_InputControls.Clear();
            if (null != source.ControlList && null != source.ControlList.Control)
            {
                foreach (IF.Common.ControlNS.Control control in source.ControlList.Control)
                {
                    m_InputControls.Add(PanelConvert.ToInputControl(control));
                }
            }
        }

        public InputControlCollection InputControls
        {
            get { return m_InputControls; }
        }
    }
}
