/*
 * Wraps a single optional ID string with a copy and a value comparison.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetControlDataNS
{
    public class Control
    {
        #region variable

        private string m_ID;

        #endregion
        public Control()
        {
        }
        public Control Clone()
        {
            Control cloneInstance = new Control();
            cloneInstance.ID = m_ID;
            return cloneInstance;
        }
        public bool Equals(Control obj)
        {
            if (obj != null)
            {
                // A null on one side only means unequal and nulls on both sides mean equal;
                // otherwise the IDs must match ordinally and case-sensitively. A null argument
                // returns false.
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
    }
}
