/*
 * Represents an application entry by one Node string for the my-panel-info types. Copying and
 * comparing both use that single value. Clone returns a fresh object with the same Node, and
 * Equals matches two objects whose Node values are both null or textually identical. It is a
 * separate type from the identically named class in the function-limitation namespace, so neither
 * can be passed to the other's Equals.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS
{
//=============================================================
// Resource Name 	: "/sequence/users/{managementEntityPathName}/myPanelInfo"
// Method        	: POST
// Parameter     	: -
// Header        	: -
// Body          	: OUT
// Response      	: 201
//=============================================================

    //======================================================================
    //
    //	class ApplicationRegistration （アプリケーション機能）
    //
    //======================================================================
    public class ApplicationRegistration
    {
        /// <summary>
        /// Null until a value is assigned through Node.
        /// </summary>
        private string m_Node;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public ApplicationRegistration()
        {
        }
        //----------------------------------------------------------------------
        public ApplicationRegistration Clone()
        {
            // The clone is a distinct object. Because strings are immutable, sharing the Node
            // reference is enough to keep the two independent.
            ApplicationRegistration o = new ApplicationRegistration();

            o.Node = m_Node;

            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(ApplicationRegistration obj)
        {
            //----------
            //	「突合して一致し、恒等的に等価である」
            //	という関係を表現する
            //----------
            if (!(obj == null))
            {
                //==========
                //	obj	と     this とを比較する
                //==========

                //  m_Node
                if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
                {
                    // Covers a null against a value in either direction; for example, this Node is
                    // null and obj.Node is "A".
                    return false;
                }
                else if ((m_Node != null && obj.Node != null && !(obj.Node.Equals(m_Node))))
                {
                    // Reached only when both Nodes are non-null. The comparison is ordinal, so a
                    // difference in case or whitespace is a mismatch.
                    return false;
                }


                // Every check passed.
                return true; // 一致
            }
            // A null argument is not equal.
            return false;
        }

        //======================================================================
        //
        //	protected
        //
        //======================================================================

        //======================================================================
        //
        //	internal
        //
        //======================================================================

        //======================================================================
        //
        //	private
        //
        //======================================================================

        //======================================================================
        //	Element Accessor Methods			
        //======================================================================
        public string Node
        {
            get
            {
                return m_Node;
            }
            set
            {
                // No validation on assignment.
                m_Node = value;
            }
        }
    }
}
