/*
 * Event arguments for a credit return. The constructor wraps the incoming ReqReturnCounterTicket
 * in a CreditReturnRequest and prepares an empty CreditReturnResponse for the handler to fill,
 * while the base class keeps the address, version and settings data.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
  using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
  using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

  public class CreditReturnEventArgs : AuthDevRequestEventArgs
  {
    #region [Member variables]
    private CreditReturnRequest m_Request;
    private CreditReturnResponse m_Response;
    #endregion [Member variables]

    #region [Constructor]
    public CreditReturnEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqReturnCounterTicket request, AuthApplicationSettingInfo applicationSettingInfo)
      : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
    {
      m_Request = new CreditReturnRequest(request);
      // The response is keyed by the requesting user's ID. This throws if request is null; a missing
      // user gives a null ID.
      m_Response = new CreditReturnResponse(request.User != null ? request.User.ID : null);
    }
    #endregion [Constructor]

    #region [Public properties]
    /// <summary>
    /// Both properties are read-only, so handlers change the response object itself rather than
    /// replacing it.
    /// </summary>
    public CreditReturnRequest Request
    {
      get { return this.m_Request; }
    }
    public CreditReturnResponse Response
    {
      get { return this.m_Response; }
    }
    #endregion [Public properties]
  }
}
