/*
 * Response to a My Panel change that carries only the common result. It sets the base message name
 * and converts the result to and from ResSetMyPanelInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
  using System;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;

  public class MyPanelChangeResponse : AuthDevResponse
  {
    #region [Constructor]

    /// <summary>
    /// クラスを初期化します
    /// </summary>
    public MyPanelChangeResponse() : base()
    {
      this.m_MessageName = "DevResExtSetMyPanelInfo";
    }
   
    #endregion [Constructor]

    #region [Public methods]

    public ResSetMyPanelInfo ToResSetMyPanelInfo()
    {
      ResSetMyPanelInfo ret = new ResSetMyPanelInfo();
      ret.Result = this.ToResult();
      return ret;
    }

    public virtual void Parse(ResSetMyPanelInfo source)
    {
      if (source == null)
      {
        throw new ArgumentNullException("source");
      }

      // A missing result section leaves the base result fields unchanged.
      if (source.Result != null)
      {
        base.Parse(source.Result);
      }
    }

    #endregion [Public methods]
  }

}
