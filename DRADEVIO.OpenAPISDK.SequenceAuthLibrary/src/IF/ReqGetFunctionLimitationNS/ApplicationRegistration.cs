/*
 * Holds one Node string for the function-limitation request types. Clone produces a new instance
 * with the same Node. Equals reports a match only when the Node values agree, with two nulls
 * counted as equal. The parameter type is this namespace's ApplicationRegistration, so an instance
 * of the same-named class in the my-panel namespace cannot be passed to this Equals.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS
{
//=============================================================
// Resource Name 	: "/sequence/applications/{appCommonId}/authProcedures/{authProcedureId}/functionLimitations"
// Method        	: GET
// Parameter     	: AuthenticationCapabilityGroup
// Header        	: -
// Body          	: OUT
// Response      	: 200
//=============================================================

    //======================================================================
    //
    //	class ApplicationRegistration （アプリケーション機能）
    //
    //======================================================================
    public class ApplicationRegistration
    {
        /// <summary>
        /// Left null by the constructor until Node is assigned.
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
            // Creates an independent instance. The Node string is shared, but it is immutable, so
            // the copy cannot be changed through the original.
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
                    // One null and one non-null Node means different.
                    return false;
                }
                else if ((m_Node != null && obj.Node != null && !(obj.Node.Equals(m_Node))))
                {
                    // Both Nodes are set here, and the comparison is case-sensitive and ordinal,
                    // so "Node" against "node" is false.
                    return false;
                }


                // Both Nodes are null, or both hold the same text.
                return true; // 一致
            }
            // A null argument yields false whatever this instance's Node is.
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
                // Stored as given, without checks.
                m_Node = value;
            }
        }
    }

}
