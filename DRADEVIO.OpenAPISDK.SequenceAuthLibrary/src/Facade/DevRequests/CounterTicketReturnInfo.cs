namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    using System;

    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;

    using Total = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS.Total;

    /// <summary>
    /// Provides the information of the accounting return.
    /// </summary>
    public class CounterTicketReturnInfo
    {
        /// <summary>
        /// Value indicating if the monocolor and full color will be accounted by a separate policy.
        /// </summary>
        private bool m_SeparateColorMono;

        /// <summary>
        /// Information of the special policy for all.
        /// </summary>
        private CounterReturnInfo m_Total;

        /// <summary>
        /// Information of the special policy for full color.
        /// </summary>
        private CounterReturnInfo m_Color;

        /// <summary>
        /// Information of the special policy for monocolor.
        /// </summary>
        private CounterReturnInfo m_Monochrome;

        /// <summary>
        /// Information of total quantity restriction.
        /// </summary>
        private BoxReturnInfo m_UserBox;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CounterTicketReturnInfo()
        {
            // Every policy object exists from construction, so the getters never return null, even
            // before Parse.
            this.m_SeparateColorMono = false;
            this.m_Total = new CounterReturnInfo();
            this.m_Color = new CounterReturnInfo();
            this.m_Monochrome = new CounterReturnInfo();
            this.m_UserBox = new BoxReturnInfo();
        }

        /// <summary>
        /// Converts to a reditcounter special policy.
        /// </summary>
        /// <param name="source">Information to be converted.</param>
        /// <returns>reditcounter special policy converted.</returns>
        private static Total ToRentalTotal(CounterReturnInfo source)
        {
            Total dest = new Total();
            // Entry carries the Enabled flag as an ON/OFF text value, and Limit carries the return
            // count as text.
            dest.Entry = OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Return.ToString();
            return dest;
        }

        /// <summary>
        /// Converts to a full color special policy.
        /// </summary>
        /// <param name="source">Information to be converted.</param>
        /// <returns>Full color special policy converted.</returns>
        private static Color ToRentalColor(CounterReturnInfo source)
        {
            Color dest = new Color();
            dest.Entry = OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Return.ToString();
            return dest;
        }

        /// <summary>
        /// Converts to a monocolor special policy.
        /// </summary>
        /// <param name="source">Information to be converted.</param>
        /// <returns>Monocolor special policy converted.</returns>
        private static Monochrome ToRentalMonochrome(CounterReturnInfo source)
        {
            Monochrome dest = new Monochrome();
            dest.Entry = OAPConvert.ONOFF(source.Enabled);
            dest.Limit = source.Return.ToString();
            return dest;
        }

        /// <summary>
        /// Converts to a accounting return information.
        /// </summary>
        /// <returns>Accounting return information converted.</returns>
        public CounterTicket ToCounterTicket()
        {
            // SeparateColorMono is not written to the message; only the three policies and the box
            // limitation are.
            CounterTicket dest = new CounterTicket();

            dest.Rental = new Rental();
            dest.Rental.PrintLimitation = new PrintLimitation();

            dest.Rental.PrintLimitation = new PrintLimitation();
            // Each policy goes to its own element, so Total, Color and Monochrome can be sent with
            // different limits.
            dest.Rental.PrintLimitation.Total = ToRentalTotal(this.m_Total);
            dest.Rental.PrintLimitation.Color = ToRentalColor(this.m_Color);
            dest.Rental.PrintLimitation.Monochrome = ToRentalMonochrome(this.m_Monochrome);
            // The user box builds its own limitation element.
            dest.Rental.BoxLimitation = this.m_UserBox.ToLimitation();

            return dest;
        }

        /// <summary>
        /// Converts to the parameter object format.
        /// </summary>
        /// <param name="source">Device-side response information.</param>
        public virtual void Parse(CounterTicket source)
        {
            // A null message is rejected, but a message without Rental is accepted and leaves
            // every field unchanged.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Rental != null)
            {
                if (source.Rental.PrintLimitation != null)
                {
                    // The Type value is read as ON/OFF into a bool that says whether color and
                    // monochrome use separate policies.
                    this.m_SeparateColorMono =
                        OAPConvert.OFFON(source.Rental.PrintLimitation.Type);

                    // When PrintLimitation is present, all three policies are reset first. A child
                    // missing from the message then gives default values instead of keeping what
                    // an earlier Parse set.
                    this.m_Total = new CounterReturnInfo();
                    if (source.Rental.PrintLimitation.Total != null)
                    {
                        this.m_Total.Parse(source.Rental.PrintLimitation.Total);
                    }

                    this.m_Color = new CounterReturnInfo();
                    if (source.Rental.PrintLimitation.Color != null)
                    {
                        this.m_Color.Parse(source.Rental.PrintLimitation.Color);
                    }

                    this.m_Monochrome = new CounterReturnInfo();
                    if (source.Rental.PrintLimitation.Monochrome != null)
                    {
                        this.m_Monochrome.Parse(source.Rental.PrintLimitation.Monochrome);
                    }
                }

                // Unlike the print policies, the user box is replaced only when BoxLimitation is
                // present; otherwise the earlier value stays.
                if (source.Rental.BoxLimitation != null)
                {
                    this.m_UserBox = new BoxReturnInfo();
                    this.m_UserBox.Parse(source.Rental.BoxLimitation);
                }
            }
        }

        /// <summary>
        /// Gets Value indicating if the monocolor and full color will be accounted by a separate policy.
        /// </summary>
        public bool SeparateColorMono
        {
            get { return this.m_SeparateColorMono; }
        }

        /// <summary>
        /// Gets Information of the special policy for all.
        /// </summary>
        public CounterReturnInfo Total
        {
            get { return this.m_Total; }
        }

        /// <summary>
        /// Gets rmation of the special policy for full color.
        /// </summary>
        public CounterReturnInfo Color
        {
            get { return this.m_Color; }
        }

        /// <summary>
        /// Gets rmation of the special policy for monocolor.
        /// </summary>
        public CounterReturnInfo Monochrome
        {
            get { return this.m_Monochrome; }
        }

        /// <summary>
        /// Gets Information of total quantity restriction.
        /// </summary>
        public BoxReturnInfo UserBox
        {
            get { return m_UserBox; }
        }
    }
}
