/*
 * Response model that nests ticket details under CounterTicket, which splits them into a Remain
 * group and a Rental group built from shared limitation types. The User class declared here
 * belongs to this namespace only, so it is a distinct type from the User classes in the sibling
 * response namespaces, and a change to one does not carry over to the others.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetCounterTicketNS
{
    public class DevResExtGetCounterTicket : MessageModel<DevResExtGetCounterTicket>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public CounterTicket CounterTicket { get; set; }
    }

    /// <summary>
    /// Remain and Rental both reuse PrintLimitation and AccountLimitation, and only Rental adds the
    /// two box limitations.
    /// </summary>
    public class CounterTicket
    {
        public Remain Remain { get; set; }
        public Rental Rental { get; set; }
    }

    public class Remain
    {
        public Common.PrintLimitationNS.PrintLimitation PrintLimitation { get; set; }
        public Common.AccountLimitationNS.AccountLimitation AccountLimitation { get; set; }
    }

    public class Rental
    {
        public Common.PrintLimitationNS.PrintLimitation PrintLimitation { get; set; }
        /// <summary>
        /// Both box limitations use the same Limitation type, so they are told apart only by their
        /// property names.
        /// </summary>
        public Common.LimitationNS.Limitation BoxLimitation { get; set; }
        public Common.LimitationNS.Limitation GroupBoxLimitation { get; set; }
        public Common.AccountLimitationNS.AccountLimitation AccountLimitation { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
