using System;

namespace SampleAppCommonLib
{
    /// <summary>
    /// Event called when change in power stats is notified by machine
    /// </summary>
    /// <param name="sender">Object that triggered the event</param>
    /// <param name="e">Event information</param>
    public delegate void MFPPowerChangedNotifyEventHandler(object sender, MFPPowerChangedNotifyEventArgs e);

    /// <summary>
    /// Event called when search processing is complete
    /// </summary>
    /// <param name="sender">Object that triggered the event</param>
    /// <param name="e">Event information</param>
    public delegate void SearchEndNotifyEventHandler(object sender, SearchEndNotifyEventArgs e);
}
