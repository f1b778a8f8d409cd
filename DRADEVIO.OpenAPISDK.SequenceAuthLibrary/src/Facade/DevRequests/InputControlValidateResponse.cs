/*
 * Carries the result of validating input controls and converts it to and from the ResGetData wire
 * object. On success, the panel data type and the controls are sent so the panel can show them. On
 * failure, only a flag is sent, saying whether to go back to the input screen. Parse reads the
 * same object back into fields and replaces the control list each time.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
  using System;
  using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
  using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
  using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS;
  using ControlConvert = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.PanelConvert;

  public class InputControlValidateResponse : AuthDevResponse
  {
    #region [Member variables]

    private string m_DisplayControlID;

    private bool m_ReturnInputScreenAfterInvalidError;

    private InputControlCollection m_InputControls;

    #endregion [Member variables]

    #region [Constructor]

    public InputControlValidateResponse() : base()
    {
      m_ReturnInputScreenAfterInvalidError = false;
      m_InputControls = new InputControlCollection();
    }

    #endregion [Constructor]

    #region [Public methods]

    /// <summary>
    /// ResGetDataオブジェクトへの変換を行います。
    /// </summary>
    /// <returns>ResGetDataオブジェクト</returns>
    public ResGetData ToResGetData()
    {
      ResGetData ret = new ResGetData();
      // The result section is written in both branches, and the display control ID is written even
      // when it is null.
      ret.Result = this.ToResult();
      ret.DisplayControl = new DisplayControl();
      ret.DisplayControl.ID = this.m_DisplayControlID;
      // Result comes from the base class. A success response carries no ReturnScreen, and a
      // failure response carries no ControlList.
      if (this.Result)
      {
        // The type is the integer value of PanelScreenDataType.InputControl, written as a decimal
        // string.
        ret.Type = ((int)SequencePanelLibrary.IF.Screens.PanelScreenDataType.InputControl).ToString();
        ret.ControlList = new ControlList();
        foreach (InputControl ctl in this.m_InputControls)
        {
          ret.ControlList.Add(ControlConvert.ToControl(ctl));
        }
      }
      else
      {
        ret.ReturnScreen = new ReturnScreen();
        ret.ReturnScreen.Type = OAPConvert.ONOFF(this.m_ReturnInputScreenAfterInvalidError);
      }

      return ret;
    }

    /// <summary>
    /// ResGetDataオブジェクトを解析しインスタンスを初期化します。
    /// </summary>
    /// <param name="source">ResGetDataオブジェクト</param>
    public void Parse(ResGetData source)
    {
      if (source == null)
      {
        throw new ArgumentNullException("source");
      }

      // A missing result section leaves the base result fields as they were.
      if (source.Result != null)
      {
        base.Parse(source.Result);
      }

      // The display control ID and the return-screen flag also keep their previous values when
      // their sections are absent. The control list is different: it is always cleared.
      if (source.DisplayControl != null)
      {
        this.m_DisplayControlID = source.DisplayControl.ID;
      }
      if (source.ReturnScreen != null)
      {
        this.m_ReturnInputScreenAfterInvalidError = OAPConvert.ONOFF(source.ReturnScreen.Type);
      }
      // Clearing first means that repeated Parse calls replace the controls rather than append to
      // them.
      this.m_InputControls.Clear();
      if (source.ControlList != null)
      {
        if (source.ControlList.Control != null)
        {
          foreach (Control ctl in source.ControlList.Control)
          {
            this.m_InputControls.Add(ControlConvert.ToInputControl(ctl));
          }
        }
      }
    }

    #endregion [Public methods]

    #region [Public properties]

    public string DisplayControlID
    {
      get { return this.m_DisplayControlID; }
      set { this.m_DisplayControlID = value; }
    }

    public bool ReturnInputScreenAfterInvalidError
    {
      get { return this.m_ReturnInputScreenAfterInvalidError; }
      set { this.m_ReturnInputScreenAfterInvalidError = value; }
    }

    public InputControlCollection InputControls
    {
      get { return this.m_InputControls; }
      set { this.m_InputControls = value; }
    }

    #endregion [Public properties]
  }

}
