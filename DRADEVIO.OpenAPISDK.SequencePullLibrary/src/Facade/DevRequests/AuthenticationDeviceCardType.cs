namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Authentication device card type
    /// </summary>
    public enum AuthenticationDeviceCardType : int
    {
        /// <summary>
        /// Not Use
        /// </summary>
        NotUse = 0,
        
        /// <summary>
        /// Type A
        /// </summary>
        TypeA = 1,
        
        /// <summary>
        /// Mifare
        /// </summary>
        Mifare = 2,
        
        /// <summary>
        /// LEGIC
        /// </summary>
        LEGIC = 3,
        
        /// <summary>
        /// Felica
        /// </summary>
        /// <param name="IDm">For use in personal authentication</param>
        FeliCa_IDm = 4,
        
        /// <summary>
        /// Felica
        /// </summary>
        /// <param name="SSFC">SSFC</param>
        FeliCa_SSFC = 5,
        
        /// <summary>
        /// Felica
        /// </summary>
        /// <param name="FCF_General">General version</param>
        FeliCa_FCF_General = 6,
        
        /// <summary>
        /// Felica
        /// </summary>
        /// <param name="FCF_Campus">Campus version</param>
        FeliCa_FCF_Campus = 7,

        /// <summary>
        /// Felica
        /// </summary>
        /// <param name="Private">For Private</param>
        Felica_Private = 12,

        /// <summary>
        /// Proximity
        /// </summary>
        HID_Proximity = 8,

        /// <summary>
        /// iCLASS
        /// </summary>
        HID_iCLASS = 9,

        /// <summary>
        /// EM4100 EM4102 RFID
        /// </summary>
        EM4100_EM4102_RFID = 100,

        /// <summary>
        /// Indala
        /// </summary>
        Indala = 103,

        /// <summary>
        /// new Proximity
        /// </summary>
        HID_Proximity_1 = 104,

        /// <summary>
        /// new iCLASS
        /// </summary>
        HID_iCLASS_1 = 105,

        /// <summary>
        /// All the type A card
        /// </summary>
        TypeA_1 = 112,

        /// <summary>
        /// Card reader setting of MFP
        /// </summary>
        FollowCardReaderSetting = 143,

        /// <summary>
        /// Card reader mode Extended
        /// </summary>
        Extended = 113,

        /// <summary>
        /// Android Terminal
        /// </summary>
        AndroidTerminal = 114,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
