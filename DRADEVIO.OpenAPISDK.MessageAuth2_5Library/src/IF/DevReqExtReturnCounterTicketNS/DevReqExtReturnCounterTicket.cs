/*
 * Returns a user's counter ticket. CounterTicket holds a Rental block of print, box and account
 * limitations built from the shared limitation types, alongside the usual version, node, device
 * and user ID.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtReturnCounterTicketNS
{
    public class DevReqExtReturnCounterTicket : MessageModel<DevReqExtReturnCounterTicket>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public CounterTicket CounterTicket { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class CounterTicket
    {
        public Rental Rental { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    /// <summary>
    /// This Rental has no GroupBoxLimitation, unlike the Rental in the counter ticket response. The
    /// two are also distinct classes, so a response's Rental cannot be passed here directly and
    /// must be copied member by member.
    /// </summary>
    public class Rental
    {
        public Common.PrintLimitationNS.PrintLimitation PrintLimitation { get; set; }
        public Common.LimitationNS.Limitation BoxLimitation { get; set; }
        public Common.AccountLimitationNS.AccountLimitation AccountLimitation { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
