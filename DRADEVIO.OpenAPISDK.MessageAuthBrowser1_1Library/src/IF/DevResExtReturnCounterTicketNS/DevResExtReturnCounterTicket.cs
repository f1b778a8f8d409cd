/*
 * Response model for returning a counter ticket, holding a function version, a result and a user.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtReturnCounterTicketNS
{
    public class DevResExtReturnCounterTicket : MessageModel<DevResExtReturnCounterTicket>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
    }

    /// <summary>
    /// This User belongs to this namespace only and is a separate type from the same-named class
    /// elsewhere.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
    }
}
