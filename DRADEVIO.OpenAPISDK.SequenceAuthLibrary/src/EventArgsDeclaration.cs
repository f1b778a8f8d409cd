using System;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

    /// <remarks>
    /// <para>Since: 2.5.0</para>
    /// <para>Version: 2.5.0</para>
    /// </remarks>
    public delegate void AuthenticateEventHandler(object sender, AuthenticateEventArgs e);
    /// <remarks>
    /// <para>Since: 2.5.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void ConfirmConnectEventHandler(object sender, ConfirmConnectEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void GetAccountMapEventHandler(object sender, GetAccountMapEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void GetControlDataEventHandler(object sender, GetControlDataEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 4.9.0</para>
    /// </remarks>
    public delegate void GetCounterTicketEventHandler(object sender, GetCounterTicketEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void GetDataEventHandler(object sender, GetDataEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void GetFunctionLimitationEventHandler(object sender, GetFunctionLimitationEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void GetScreenEventHandler(object sender, GetScreenEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void GetUserConfigurationEventHandler(object sender, GetUserConfigurationEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void NotifyCloseScreenEventHandler(object sender, NotifyCloseScreenEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 4.9.0</para>
    /// </remarks>
    public delegate void NotifyCounterEventHandler(object sender, NotifyCounterEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void NotifyLogoutEventHandler(object sender, NotifyLogoutEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void NotifyScreenDataEventHandler(object sender, NotifyScreenDataEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 4.9.0</para>
    /// </remarks>
    public delegate void ReturnCounterTicketEventHandler(object sender, ReturnCounterTicketEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 4.10.0</para>
    /// </remarks>
    public delegate void SetDefaultApplicationEventHandler(object sender, SetDefaultApplicationEventArgs e);
    /// <remarks>
    /// <para>Since: 3.7.0</para>
    /// <para>Version: 3.7.0</para>
    /// </remarks>
    public delegate void SetMyPanelInfoEventHandler(object sender, SetMyPanelInfoEventArgs e);
}
