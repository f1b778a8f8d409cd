/*
 * Holds two optional ChargeInfo parts, Booklet and Other, and offers a deep copy and a value
 * comparison over them. Clone and Equals both treat a null part as a valid state: a null part
 * stays null in the copy, and two objects match only when each part is null on both sides or equal
 * by ChargeInfo's own Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ChargeInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FoldChargeNS
{
    /// <summary>
    /// This class is FoldCharge information type.
    /// </summary>
    public class FoldCharge
    {
        /// <summary>Booklet information</summary>
        private ChargeInfo m_Booklet;
        /// <summary>Other information</summary>
        private ChargeInfo m_Other;

        /// <summary>Constructor</summary>
        public FoldCharge()
        {
            m_Booklet = null;
            m_Other = null;
        }

        /// <summary>clone method</summary>
        /// <returns>FoldCharge class object</returns>
        public FoldCharge Clone()
        {
            // The new object starts with both parts null, so a missing part needs no assignment;
            // each present part goes through ChargeInfo.Clone, so the copy shares no ChargeInfo
            // with this object.
            FoldCharge ret = new FoldCharge();
            if (m_Booklet != null)
                ret.Booklet = m_Booklet.Clone();
            if (m_Other != null)
                ret.Other = m_Other.Clone();
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(FoldCharge obj)
        {
            // A null argument gives false; a part set on one side only fails at once, and a part
            // set on both sides must pass ChargeInfo.Equals.
            if (obj != null)
            {
                if ((m_Booklet == null && obj.Booklet != null) || (m_Booklet != null && obj.Booklet == null)) return false;
                if (m_Booklet != null && obj.Booklet != null) if (!obj.Booklet.Equals(this.m_Booklet)) return false;
                if ((m_Other == null && obj.Other != null) || (m_Other != null && obj.Other == null)) return false;
                if (m_Other != null && obj.Other != null) if (!obj.Other.Equals(this.m_Other)) return false;
                return true;
            }
            return false;
        }

        #region Property
        /// <summary>Property: Booklet information</summary>
        public ChargeInfo Booklet { get { return this.m_Booklet; } set { this.m_Booklet = value; } }
        /// <summary>Property: Other information</summary>
        public ChargeInfo Other { get { return this.m_Other; } set { this.m_Other = value; } }
        #endregion
    }
}
