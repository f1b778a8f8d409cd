/*
 * Holds one application entry as a single text value, Node. Clone copies that value into a new
 * instance, and Equals compares it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// アプリケーション情報
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_Node;

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration clone = new ApplicationRegistration();
            clone.Node = m_Node;
            return clone;
        }

        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null)
            {
                return false;
            }
            // string.Equals treats two nulls as equal and compares the text ordinally, so letter
            // case matters.
            return string.Equals(m_Node, obj.Node);
        }

        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }
}
