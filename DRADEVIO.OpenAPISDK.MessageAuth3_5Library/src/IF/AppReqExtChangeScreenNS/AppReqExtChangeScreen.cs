/*
 * Screen-change request that names the registered application by No and ID, the target screen by
 * ID and Type, and an optional message by Type and ID.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtChangeScreenNS
{
    public class AppReqExtChangeScreen : MessageModel<AppReqExtChangeScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public Screen Screen { get; set; }
        /// <summary>
        /// Every member is a plain string or class, so any of them may be left null; nothing here
        /// enforces required fields.
        /// </summary>
        public OptionalMessageInfo OptionalMessageInfo { get; set; }
    }

    public class ApplicationRegistration
    {
        public string No { get; set; }
        public string ID { get; set; }
    }

    public class OptionalMessageInfo
    {
        public string Type { get; set; }
        public string ID { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
}
