/*
 * Models the application's change-screen request as a FunctionMessage subclass. It carries
 * registration No and ID, a target Screen ID and Type, and an optional message's Type and ID.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtChangeScreenNS
{
    public class AppReqExtChangeScreen : FunctionMessage<AppReqExtChangeScreen>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public Screen Screen { get; set; }
        public OptionalMessageInfo OptionalMessageInfo { get; set; }
    }

    /// <summary>
    /// This registration has No and ID, not the Node string that the device-side messages use.
    /// </summary>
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
