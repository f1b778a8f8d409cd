namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library {
    /// <summary>
    /// Handler for the device's Authenticate request; the data travels in the event args.
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// Handler for the device's GetControlData request; the data travels in the event args.
    /// </summary>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    /// <summary>
    /// Handler for the device's GetData request; the data travels in the event args.
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// Handler for the device's GetScreen request; the data travels in the event args.
    /// </summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// Handler for the device's ConfirmConnect request; the data travels in the event args.
    /// </summary>
    public delegate void ConfirmConnectEventHandler(object sender, DevExtConfirmConnectEventArgs e);

    /// <summary>
    /// Handler for the device's GetFunctionLimitation request; the data travels in the event args.
    /// </summary>
    public delegate void GetFunctionLimitationEventHandler(object sender, DevExtGetFunctionLimitationEventArgs e);

    /// <summary>
    /// Handler for the device's GetCounterTicket request; the data travels in the event args.
    /// </summary>
    public delegate void GetCounterTicketEventHandler(object sender, DevExtGetCounterTicketEventArgs e);

    /// <summary>
    /// Handler for the device's ReturnCounterTicket request; the data travels in the event args.
    /// </summary>
    public delegate void ReturnCounterTicketEventHandler(object sender, DevExtReturnCounterTicketEventArgs e);

    /// <summary>
    /// Handler for the device's NotifyCounter request; the data travels in the event args.
    /// </summary>
    public delegate void NotifyCounterEventHandler(object sender, DevExtNotifyCounterEventArgs e);

    /// <summary>
    /// Handler for the device's SetDefaultApplication request; the data travels in the event args.
    /// </summary>
    public delegate void SetDefaultApplicationEventHandler(object sender, DevExtSetDefaultApplicationEventArgs e);

    /// <summary>
    /// Handler for the device's GetUserConfiguration request; the data travels in the event args.
    /// </summary>
    public delegate void GetUserConfigurationEventHandler(object sender, DevExtGetUserConfigurationEventArgs e);

    /// <summary>
    /// Handler for the device's SetMyPanelInfo request; the data travels in the event args.
    /// </summary>
    public delegate void SetMyPanelInfoEventHandler(object sender, DevExtSetMyPanelInfoEventArgs e);

    /// <summary>
    /// Handler for the device's NotifyLogout request; the data travels in the event args.
    /// </summary>
    public delegate void NotifyLogoutEventHandler(object sender, DevExtNotifyLogoutEventArgs e);

    /// <summary>
    /// Handler for the device's GetAccountMap request; the data travels in the event args.
    /// </summary>
    public delegate void GetAccountMapEventHandler(object sender, DevExtGetAccountMapEventArgs e);

    /// <summary>
    /// Handler for the device's NotifyCloseScreen report; the data travels in the event args.
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// Handler for the device's NotifyScreenData request; the data travels in the event args.
    /// </summary>
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);
}
