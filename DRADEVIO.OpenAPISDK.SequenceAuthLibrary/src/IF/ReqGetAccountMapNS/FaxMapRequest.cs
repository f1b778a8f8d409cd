/*
 * Holds PhoneNumber and LineNumber as strings, with Clone and Equals over both. Both are null
 * until assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS
{
    public class FaxMapRequest
    {
        #region Field
        /// <summary>
        /// Both values are kept as strings and no numeric parsing is done, so Equals compares their
        /// text exactly: "0123" and "123" differ.
        /// </summary>
        private string m_PhoneNumber;
        private string m_LineNumber;
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>FaxMapRequest</returns>
        public FaxMapRequest Clone()
        {
            // The copy shares the immutable string values, so it cannot be changed through this
            // instance.
            FaxMapRequest obj = new FaxMapRequest();
            obj.PhoneNumber = m_PhoneNumber;
            obj.LineNumber = m_LineNumber;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">FaxMapRequest</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(FaxMapRequest target)
        {
            // A null target is never equal. PhoneNumber is checked first and LineNumber second,
            // and each matches when both are null or when ordinal, case-sensitive String.Equals
            // returns true.
            if (target != null)
            {
                if ((PhoneNumber == null && target.PhoneNumber != null) || (PhoneNumber != null && target.PhoneNumber == null))
                {
                    return false;
                }
                else if (PhoneNumber != null && target.PhoneNumber != null)
                {
                    if (target.PhoneNumber.Equals(PhoneNumber) == false)
                    {
                        return false;
                    }
                }
                // Example: equal phone numbers with LineNumber "1" here and null in target return
                // false at this check.
                if ((LineNumber == null && target.LineNumber != null) || (LineNumber != null && target.LineNumber == null))
                {
                    return false;
                }
                else if (LineNumber != null && target.LineNumber != null)
                {
                    if (target.LineNumber.Equals(LineNumber) == false)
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
        /// PhoneNumber
        /// </summary>
        public string PhoneNumber
        {
            // Nothing is validated on set, so callers may store any text, including null.
            get { return m_PhoneNumber; }
            set { m_PhoneNumber = value; }
        }
        /// <summary>
        /// LineNumber
        /// </summary>
        public string LineNumber
        {
            get { return m_LineNumber; }
            set { m_LineNumber = value; }
        }
        #endregion
    }
}
