namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 4.9.0</para>
    /// </remarks>
    public delegate void ChargeNotifyEventHandler(object sender, ChargeNotifyEventArgs e);

    /// <summary>
    /// This delegate is declared with the others in the Facade namespace and takes
    /// ChargeSettingRequestEventArgs.
    /// </summary>
    public delegate void ChargeSettingRequestEventHandler(object sender, ChargeSettingRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 4.9.0</para>
    /// </remarks>
    public delegate void CounterNotifyEventHandler(object sender, CounterNotifyEvetArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void CounterTicketRequestEventHandler(object sender, CounterTicketRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void CounterTicketReturnEventHandler(object sender, CounterTicketReturnEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void CreditRequestEventHandler(object sender, CreditRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void CreditReturnEventHandler(object sender, CreditReturnEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void CustomAuthenticationScreenItemsRequestEventHandler(object sender, CustomAuthenticationScreenItemsRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void DefaultApplicationChangeEventHandler(object sender, DefaultApplicationChangeEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version 3.7.0</para>
    /// </remarks>
    public delegate void DeviceConnectConfirmEventHandler(object sender, DeviceConnectConfirmEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void FunctionLimitationRequestEventHandler(object sender, FunctionLimitationRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void InputControlValidateEventHandler(object sender, InputControlValidateEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void LogoutNotifyEventHandler(object sender, LogoutNotifyEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void MessageScreenItemsRequestEventHandler(object sender, MessageScreenItemsRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void MultiLevelUserAuthenticateEventHandler(object sender, MultiLevelUserAuthenticateEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void MyPanelChangeEventHandler(object sender, MyPanelChangeEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void PanelDialogCloseEventHandler(object sender, PanelDialogCloseEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void PanelDialogItemsRequestEventHandler(object sender, PanelDialogItemsRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void PanelDialogRequestEventHandler(object sender, PanelDialogRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void PanelScreenRequestEventHandler(object sender, PanelScreenRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void PanelScreenValidateEventHandler(object sender, PanelScreenValidateEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void SearchSelectionListItemsRequestEventHandler(object sender, SearchSelectionListItemsRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void SelectionListItemsRequestEventHandler(object sender, SelectionListItemsRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 4.10.0</para>
    /// <para>Version: 4.10.0</para>
    /// </remarks>
    public delegate void SpecialUserChargeNotifyEventHandler(object sender, SpecialUserChargeNotifyEventArgs e);

    /// <remarks>
    /// <para>Since: 4.10.0</para>
    /// <para>Version: 4.10.0</para>
    /// </remarks>
    public delegate void SpecialUserCounterNotifyEventHandler(object sender, SpecialUserCounterNotifyEvetArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void StartupRequestEventHandler(object sender, StartupRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 5.1.0</para>
    /// </remarks>
    public delegate void UserAuthenticateEventHandler(object sender, UserAuthenticateEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void UserAuthenticateWithBrowserEventHandler(object sender, UserAuthenticateWithBrowserEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version 5.1.0</para>
    /// </remarks>
    public delegate void UserAuthenticateWithPullPrintEventHandler(object sender, UserAuthenticateWithPullPrintEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void UserRegistrationScreenItemsRequestEventHandler(object sender, UserRegistrationScreenItemsRequestEventArgs e);

    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void UserRegistrationScreenRequestEventHandler(object sender, UserRegistrationScreenRequestEventArgs e);
    
}
