/*
 * Extends the generic get-data response for the user-registration screen with a list of input
 * controls. The screen data type is fixed to UserRegistration through the base constructor.
 * ToResGetData lets the base write the result and type, then adds the controls only on success.
 * Parse restores the base state and then replaces the control list with the converted incoming
 * controls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserRegistrationScreenItemsResponse : PanelScreenDataResponse
    {
        private InputControlCollection m_InputControls;

        public UserRegistrationScreenItemsResponse()
            : base(PanelScreenDataType.UserRegistration)
        {
            m_InputControls = new InputControlCollection();
        }

        public override ResGetData ToResGetData()
        {
            // The base call sets the result, and on success the type, before the controls are
            // added.
            ResGetData ret = base.ToResGetData();
            if (this.Result)
            {
                ret.ControlList = new IF.ResGetDataNS.ControlList();
                foreach (InputControl control in m_InputControls)
                {
                    // Each control is converted by PanelConvert in collection order.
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

            // Clearing first makes Parse replace the previous controls instead of appending to
            // them. A source without controls leaves the list empty.
            m_InputControls.Clear();
            if (null != source.ControlList && null != source.ControlList.Control)
            {
                foreach (IF.Common.ControlNS.Control control in source.ControlList.Control)
                {
                    m_InputControls.Add(PanelConvert.ToInputControl(control));
                }
            }
        }

        public InputControlCollection InputControls { get { return m_InputControls; } }
    }
}
