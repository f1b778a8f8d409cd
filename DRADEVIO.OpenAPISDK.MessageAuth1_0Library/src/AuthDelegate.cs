using System;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library
{
    /// <summary>
    /// The authentication information is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about authentication.</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// The connection information is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about connection.</param>
    public delegate void ConfirmConnectEventHandler(Object sender, DevExtConfirmConnectEventArgs e);

    /// <summary>
    /// An execution request for control data acquisition is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about control data acquisition.</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    /// <summary>
    /// The counter information is acquired from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about counter information.</param>
    public delegate void GetCounterTicketEventHandler(object sender, DevExtGetCounterTicketEventArgs e);

    /// <summary>
    /// An execution request for data acquisition is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about data acquisition.</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// The function information is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about function information.</param>
    public delegate void GetFunctionLimitationEventHandler(object sender, DevExtGetFunctionLimitationEventArgs e);

    /// <summary>
    /// An execution request for screen acquisition is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about screen acquisition.</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// The counter information is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about counter information.</param>
    public delegate void NotifyCounterEventHandler(object sender, DevExtNotifyCounterEventArgs e);

    /// <summary>
    /// The counter ticket is obtained from the device.
    /// </summary>
    /// <param name="sender">In SDK, this is sent an instance of DeviceNotificationReceiver.
    /// The application can use sender, relying on necessity.</param>
    /// <param name="e">Allows to process about counter ticket.</param>
    public delegate void ReturnCounterTicketEventHandler(object sender, DevExtReturnCounterTicketEventArgs e);
}
