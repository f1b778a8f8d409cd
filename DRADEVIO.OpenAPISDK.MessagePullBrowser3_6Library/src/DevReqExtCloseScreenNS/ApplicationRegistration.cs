/*
 * Carries a single Node string with copy and comparison helpers; unlike the same-named class in
 * AppReqExtSetJobReceiptStateNS, it has no ID or No.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    public class ApplicationRegistration
    {
        private string m_Node;

        public ApplicationRegistration()
        {
        }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();

            ret.Node = this.m_Node;

            return ret;
        }
        /// <summary>
        /// A null argument gives false; Nodes match when both are null or when they are equal
        /// ordinally.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if (this.m_Node == null && obj.Node != null ||
                     this.m_Node != null && obj.Node == null)
                {
                    return false;
                }
                if (this.m_Node != null && obj.Node != null &&
                     obj.Node.Equals(this.m_Node) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string Node
        {
            get { return this.m_Node; }
            set { this.m_Node = value; }
        }
    }
}
