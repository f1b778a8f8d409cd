/*
 * Declares handler signatures for MFP power-change and search-end notification events.
 */
namespace Abacus.Konica
{
    public delegate void MFPPowerChangedNotifyEventHandler(object sender, MFPPowerChangedNotifyEventArgs e);
    public delegate void SearchEndNotifyEventHandler(object sender, SearchEndNotifyEventArgs e);
}
