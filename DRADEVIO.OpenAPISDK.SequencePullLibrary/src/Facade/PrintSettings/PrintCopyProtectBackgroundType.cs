namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// Background type of copy protection
    /// </summary>
    public enum PrintCopyProtectBackgroundType : int
    {
        /// <summary>
        /// Wave
        /// </summary>
        Wave = 1,

        /// <summary>
        /// Circle
        /// </summary>
        Circle = 2,

        /// <summary>
        /// Stripe
        /// </summary>
        Stripe = 3,

        /// <summary>
        /// Chain
        /// </summary>
        Chain = 4,
        
        /// <summary>
        /// Beam
        /// </summary>
        Beam = 5,
        
        /// <summary>
        /// Diamond
        /// </summary>
        Diamond = 6,
        
        /// <summary>
        /// Sunflower
        /// </summary>
        Sunflower = 7,
        
        /// <summary>
        /// Fan
        /// </summary>
        Fan = 8,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
