/*
 * Holds an ID and a Charge, both as strings, with Clone to copy them and Equals to compare them.
 * Both are null until set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    public class SpecialScanAddressCharge
    {
        #region Field
        private string m_ID;
        /// <summary>
        /// Charge is stored as text, so Equals compares it as a string: "100" and "100.0" differ,
        /// and nothing is parsed or range-checked.
        /// </summary>
        private string m_Charge;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>SpecialScanAddressCharge</returns>
        public SpecialScanAddressCharge Clone()
        {
            // Sharing the string references gives a full copy, since strings cannot be changed in
            // place.
            SpecialScanAddressCharge obj = new SpecialScanAddressCharge();
            obj.ID = m_ID;
            obj.Charge = m_Charge;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">SpecialScanAddressCharge</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(SpecialScanAddressCharge target)
        {
            // A null target is never equal. ID is checked before Charge, and each matches only
            // when both are null or when ordinal, case-sensitive String.Equals returns true.
            if (target != null)
            {
                if ((ID == null && target.ID != null) || (ID != null && target.ID == null))
                {
                    return false;
                }
                else if (ID != null && target.ID != null)
                {
                    if (target.ID.Equals(ID) == false)
                    {
                        return false;
                    }
                }
                // Example: equal IDs with Charge "5" here and "5 " in target return false at this
                // check.
                if ((Charge == null && target.Charge != null) || (Charge != null && target.Charge == null))
                {
                    return false;
                }
                else if (Charge != null && target.Charge != null)
                {
                    if (target.Charge.Equals(Charge) == false)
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
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Charge
        /// </summary>
        public string Charge
        {
            get { return m_Charge; }
            set { m_Charge = value; }
        }
        #endregion
    }
}
