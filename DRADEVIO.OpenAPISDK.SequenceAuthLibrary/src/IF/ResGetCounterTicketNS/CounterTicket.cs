/*
 * Pairs a Remain and a Rental, both null after construction, with Clone to copy them and Equals to
 * compare them. Clone calls each present member's own Clone and leaves null members null. Equals
 * checks Remain before Rental and stops at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS
{
    public class CounterTicket
    {
        #region Field
        private Remain m_Remain;
        private Rental m_Rental;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CounterTicket()
        {
            m_Remain = null;
            m_Rental = null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>CounterTicket</returns>
        public CounterTicket Clone()
        {
            CounterTicket obj = new CounterTicket();
            // A null Remain or Rental is skipped, so no Clone call is made on null.
            if (m_Remain != null)
            {
                obj.Remain = m_Remain.Clone();
            }
            if (m_Rental != null)
            {
                obj.Rental = m_Rental.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">CounterTicket</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(CounterTicket target)
        {
            // A null target returns false. Each member matches when both sides are null or when
            // the target's member Equals this one's, so a ticket with Rental set and one without
            // it are unequal.
            if (target != null)
            {
                if ((Remain == null && target.Remain != null) || (Remain != null && target.Remain == null))
                {
                    return false;
                }
                else if (Remain != null && target.Remain != null)
                {
                    if (target.Remain.Equals(Remain) == false)
                    {
                        return false;
                    }
                }
                if ((Rental == null && target.Rental != null) || (Rental != null && target.Rental == null))
                {
                    return false;
                }
                else if (Rental != null && target.Rental != null)
                {
                    if (target.Rental.Equals(Rental) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// Remain
        /// </summary>
        public Remain Remain
        {
            // The setters keep the reference they are given without copying it, so the caller and
            // this ticket share that Remain or Rental object.
            get { return m_Remain; }
            set { m_Remain = value; }
        }
        /// <summary>
        /// Rental
        /// </summary>
        public Rental Rental
        {
            get { return m_Rental; }
            set { m_Rental = value; }
        }
        #endregion
    }
}
