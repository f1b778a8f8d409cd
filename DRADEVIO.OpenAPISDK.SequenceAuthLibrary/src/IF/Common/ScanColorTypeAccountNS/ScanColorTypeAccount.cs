/*
 * Groups up to three optional ScanTypeAccount values: full color, black and gray scale. Clone
 * builds a new instance and clones each present child through ScanTypeAccount.Clone, so the copy
 * shares no child objects; absent children stay null. Equals checks FullColor, Black and GrayScale
 * in that order, with null matching only null. Non-null pairs go to ScanTypeAccount.Equals, and
 * the first mismatch ends the check. The property accessors, unlike Clone, store and return the
 * caller's objects directly.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanTypeAccountNS;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanColorTypeAccountNS
{
    /// <summary>
    /// Common.ScanColorTypeAccount
    /// </summary>
    public class ScanColorTypeAccount
    {

        /// <summary>
        /// Null means there is no full-color entry. Clone and Equals both handle the null case
        /// before touching the child.
        /// </summary>
        private ScanTypeAccount m_FullColor;/* 0:1 */
        private ScanTypeAccount m_Black;/* 0:1 */
        private ScanTypeAccount m_GrayScale;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanColorTypeAccount()
        {
            // All three children start absent and are set only through the properties.
            this.m_FullColor = null;/* 0:1 */
            this.m_Black = null;/* 0:1 */
            this.m_GrayScale = null;/* 0:1 */

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public ScanColorTypeAccount Clone() 
        {
            ScanColorTypeAccount result = new ScanColorTypeAccount();
            if (this.m_FullColor != null)
            {
                // Cloned rather than assigned, so edits to the copy's FullColor do not reach this
                // instance.
                result.FullColor = this.m_FullColor.Clone();/* 0:1 */
            }
            if (this.m_Black != null)
            {
                result.Black = this.m_Black.Clone();/* 0:1 */
            }
            if (this.m_GrayScale != null)
            {
                result.GrayScale = this.m_GrayScale.Clone();/* 0:1 */
            }
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(ScanColorTypeAccount obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                // One side present and the other absent is a mismatch. For example, if
                // this.FullColor is set and obj.FullColor is null, the result is false without
                // calling ScanTypeAccount.Equals.
                if ((this.m_FullColor == null && obj.FullColor != null) || (this.m_FullColor != null && obj.FullColor == null)) {
                    return false;
                }
                if (this.m_FullColor != null && obj.FullColor != null) {
                    // Comparing the child contents is left to ScanTypeAccount.Equals, which is
                    // called on obj's child with this instance's child as the argument.
                    if (!obj.FullColor.Equals(this.m_FullColor)) {
                        return false;
                    }
                }
                if ((this.m_Black == null && obj.Black != null) || (this.m_Black != null && obj.Black == null)) {
                    return false;
                }
                if (this.m_Black != null && obj.Black != null) {
                    if (!obj.Black.Equals(this.m_Black)) {
                        return false;
                    }
                }
                if ((this.m_GrayScale == null && obj.GrayScale != null) || (this.m_GrayScale != null && obj.GrayScale == null)) {
                    return false;
                }
                if (this.m_GrayScale != null && obj.GrayScale != null) {
                    if (!obj.GrayScale.Equals(this.m_GrayScale)) {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// FullColor
        /// </summary>
    	/// <value>
    	/// [ScanTypeAccount data type][0;1]Scan 
    	/// </value>
        public ScanTypeAccount FullColor 
        {
            get { return m_FullColor;}
            // Stores the reference as given, so the caller and this instance share the child until
            // Clone is used.
            set { m_FullColor = value;}
        }
        /// <summary>
        /// Black
        /// </summary>
    	/// <value>
    	/// [ScanTypeAccount data type][0;1]Scan 
    	/// </value>
        public ScanTypeAccount Black 
        {
            get { return m_Black;}
            set { m_Black = value;}
        }
        /// <summary>
        /// GrayScale
        /// </summary>
    	/// <value>
    	/// [ScanTypeAccount data type][0;1]Scan 
    	/// </value>
        public ScanTypeAccount GrayScale 
        {
            get { return m_GrayScale;}
            set { m_GrayScale = value;}
        }
    }

}
