/*
 * Holds one string, Limit, with Clone to copy it and Equals to compare it. Limit is null until
 * set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
    public class Total
    {
        #region Field
        /// <summary>
        /// Limit is kept as text, so Equals compares strings: "10" and "010" differ, and no number
        /// parsing or range check happens.
        /// </summary>
        private string m_Limit;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Total</returns>
        public Total Clone()
        {
            Total obj = new Total();
            // Sharing the string reference is enough, since strings are immutable.
            obj.Limit = m_Limit;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">Total</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(Total target)
        {
            // A null target is never equal. Two null Limits are equal, and a null Limit against a
            // set one is not.
            if (target != null)
            {
                if ((Limit == null && target.Limit != null) || (Limit != null && target.Limit == null))
                {
                    return false;
                }
                else if (Limit != null && target.Limit != null)
                {
                    if (target.Limit.Equals(Limit) == false)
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
        /// Limit
        /// </summary>
        public string Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }
        #endregion
    }
}
