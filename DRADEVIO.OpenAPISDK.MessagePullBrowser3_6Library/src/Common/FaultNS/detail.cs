/*
 * Carries one FaultResult, which Clone deep-copies and Equals compares, both through the
 * FaultResult's own methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FaultNS
{
    public class detail
    {
        private FaultResult m_Result;

        public detail()
        {
            this.m_Result = null;
        }

        /// <summary>
        /// Only the nested Result is copied, using its own Clone; when Result is null the copy
        /// keeps the constructor's null.
        /// </summary>
        public detail Clone()
        {
            detail ret = new detail();

            if (this.m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            return ret;
        }
        /// <summary>
        /// A null argument gives false and two null Results are equal; otherwise the outcome of
        /// obj.Result.Equals decides.
        /// </summary>
        public bool Equals(detail obj)
        {
            if (obj != null)
            {
                if (this.m_Result == null && obj.Result != null ||
                     this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null &&
                     obj.Result.Equals(this.m_Result) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public FaultResult Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }
    }
}
