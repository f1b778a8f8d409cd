/*
 * Pairs two ChargeInfo values, OnePoint and MultiPoint, both null after construction, and supports
 * copying with Clone and comparison with Equals. Clone calls ChargeInfo.Clone on each non-null
 * value and leaves a null value null in the copy. Equals checks the two values in order and
 * returns false at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.StapleChargeNS
{
    public class StapleCharge
    {
        #region Field
        private SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo m_OnePoint;
        private SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo m_MultiPoint;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public StapleCharge()
        {
            m_OnePoint = null;
            m_MultiPoint = null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>StapleCharge</returns>
        public StapleCharge Clone()
        {
            StapleCharge obj = new StapleCharge();
            if (m_OnePoint != null)
            {
                // The copy holds whatever ChargeInfo.Clone returns, rather than the reference held
                // here.
                obj.OnePoint = m_OnePoint.Clone();
            }
            if (m_MultiPoint != null)
            {
                obj.MultiPoint = m_MultiPoint.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">StapleCharge</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(StapleCharge target)
        {
            // A null target is never equal. Each value matches when both sides are null or when
            // the target's ChargeInfo.Equals accepts this one's, so a OnePoint set on one side and
            // null on the other returns false.
            if (target != null)
            {
                if ((OnePoint == null && target.OnePoint != null) || (OnePoint != null && target.OnePoint == null))
                {
                    return false;
                }
                else if (OnePoint != null && target.OnePoint != null)
                {
                    if (target.OnePoint.Equals(OnePoint) == false)
                    {
                        return false;
                    }
                }
                // MultiPoint is checked only after OnePoint matched.
                if ((MultiPoint == null && target.MultiPoint != null) || (MultiPoint != null && target.MultiPoint == null))
                {
                    return false;
                }
                else if (MultiPoint != null && target.MultiPoint != null)
                {
                    if (target.MultiPoint.Equals(MultiPoint) == false)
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
        /// OnePoint
        /// </summary>
        public SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo OnePoint
        {
            // The setter stores the reference it is given without copying it, so the caller and
            // this object share that ChargeInfo.
            get { return m_OnePoint; }
            set { m_OnePoint = value; }
        }
        /// <summary>
        /// MultiPoint
        /// </summary>
        public SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo MultiPoint
        {
            get { return m_MultiPoint; }
            set { m_MultiPoint = value; }
        }
        #endregion
    }
}
