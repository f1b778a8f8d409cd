namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of angle
    /// </summary>
    public enum PrintCopyProtectAngleType : int
    {
        /// <summary>
        /// 0 degree
        /// </summary>
        Degrees0 = 0,

        /// <summary>
        /// 45 degree
        /// </summary>
        Degrees45 = 45,

        /// <summary>
        /// 315 degree
        /// </summary>
        Degrees315 = 315,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1

    }
}
