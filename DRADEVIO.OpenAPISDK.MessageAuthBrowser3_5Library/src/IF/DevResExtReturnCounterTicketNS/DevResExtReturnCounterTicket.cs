/*
 * Models the return-counter-ticket response: function version, Result and an ID-only user declared
 * in this namespace.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtReturnCounterTicketNS
{
    public class DevResExtReturnCounterTicket : MessageModel<DevResExtReturnCounterTicket>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
