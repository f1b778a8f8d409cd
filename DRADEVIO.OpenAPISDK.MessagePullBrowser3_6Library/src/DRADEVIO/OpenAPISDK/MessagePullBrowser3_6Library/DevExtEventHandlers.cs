/*
 * Declares nine delegate types in the (object sender, event-args subclass e) pattern, one per
 * DevExt event-args class, so each handler receives the typed arguments of its own event rather
 * than a plain EventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);

    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);

    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
}
