namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// The polling type of the IC card
    /// </summary>
    public enum ICCardStartStopPollingType : int
    {
        /// <summary>
        /// Start polling
        /// </summary>
        Start = 1,

        /// <summary>
        /// Stop polling
        /// </summary>
        Stop = 2,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
