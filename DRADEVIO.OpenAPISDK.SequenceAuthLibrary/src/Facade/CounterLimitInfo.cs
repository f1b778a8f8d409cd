/*
 * Holds a counter limit setting as three mutable values: an enabled flag and two long counts,
 * Remaining and Rental. Each is exposed through a plain get/set property with no validation. A new
 * instance starts disabled with both counts at zero, so callers must set every value they need.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class CounterLimitInfo
    {
        private bool m_Enabled;
        private long m_Remaining;
        private long m_Rental;

        public CounterLimitInfo()
        {
            m_Enabled = false;
            m_Remaining = 0;
            m_Rental = 0;
        }

        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }

            set
            {
                m_Enabled = value;
            }
        }

        public long Remaining
        {
            get
            {
                return m_Remaining;
            }

            set
            {
                m_Remaining = value;
            }
        }

        public long Rental
        {
            get
            {
                return m_Rental;
            }

            set
            {
                m_Rental = value;
            }
        }
    }
}
