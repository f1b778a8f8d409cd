/*
 * Response model serialized through DataModelsBase, carrying a result, an account-map type and an
 * optional account map. XmlSerialize and XmlDeserialize hide the base members with versions typed
 * to this class and simply delegate to them. Clone builds a new instance and clones each child
 * that is present. Equals compares Result, AccountMapType and AccountMap in that order, with null
 * matching only null, and hands non-null pairs to the child's Equals, returning false at the first
 * mismatch.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapTypeNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS
{
    /// <summary>
    /// ResGetAccountMap
    /// </summary>
    public class ResGetAccountMap: CommonLibrary.IF.DataModelsBase
    {

        /// <summary>
        /// Starts null, and Clone and Equals handle it the same way as the optional members.
        /// </summary>
        private Result m_Result;/* 1:1 */
        private AccountMapType m_AccountMapType;/* 1:1 */
    	/// <summary>
    	/// Optional; null means there is no map.
    	/// </summary>
    	private AccountMap m_AccountMap;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public ResGetAccountMap()
        {
            // All children start absent until they are assigned.
            this.m_Result = null;/* 1:1 */
            this.m_AccountMapType = null;/* 1:1 */
            this.m_AccountMap = null;/* 0:1 */

        }

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns></returns>
        public new string XmlSerialize() 
        {
               // Declared with new, so it is picked only through a ResGetAccountMap reference; it
               // returns whatever the base method produces.
               return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">xml in text-string.</param>
        /// <returns></returns>
        public new ResGetAccountMap XmlDeserialize(string s) 
        {
                // The cast to ResGetAccountMap throws InvalidCastException if the base yields
                // another type. A null result passes through.
                return (ResGetAccountMap)base.XmlDeserialize(s);
        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public ResGetAccountMap Clone() 
        {
            ResGetAccountMap result = new ResGetAccountMap();
            if (this.m_Result != null)
            {
                // Cloned so the copy does not share the result object.
                result.Result = this.m_Result.Clone();/* 1:1 */
            }
            if (this.m_AccountMapType != null)
            {
                result.AccountMapType = this.m_AccountMapType.Clone();/* 1:1 */
            }
            if (this.m_AccountMap != null)
            {
                result.AccountMap = this.m_AccountMap.Clone();/* 0:1 */
            }
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(ResGetAccountMap obj)
        {
            // A null input is always unequal.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Result is compared first, so two responses with different results fail here
                // before the map is examined.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null)) {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null) {
                    if (!obj.Result.Equals(this.m_Result)) {
                        return false;
                    }
                }
                if ((this.m_AccountMapType == null && obj.AccountMapType != null) || (this.m_AccountMapType != null && obj.AccountMapType == null)) {
                    return false;
                }
                if (this.m_AccountMapType != null && obj.AccountMapType != null) {
                    if (!obj.AccountMapType.Equals(this.m_AccountMapType)) {
                        return false;
                    }
                }
                // A response with an AccountMap and one without are unequal, even if Result and
                // AccountMapType match.
                if ((this.m_AccountMap == null && obj.AccountMap != null) || (this.m_AccountMap != null && obj.AccountMap == null)) {
                    return false;
                }
                if (this.m_AccountMap != null && obj.AccountMap != null) {
                    if (!obj.AccountMap.Equals(this.m_AccountMap)) {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// Result
        /// </summary>
    	/// <value>
    	/// [Result data type][1;1]Response result
    	/// </value>
        public Result Result 
        {
            get { return m_Result;}
            set { m_Result = value;}
        }
        /// <summary>
        /// AccountMapType
        /// </summary>
    	/// <value>
    	/// [AccountMapType data type][1;1]Mapping method of authentication infomation
    	/// </value>
        public AccountMapType AccountMapType 
        {
            get { return m_AccountMapType;}
            set { m_AccountMapType = value;}
        }
        /// <summary>
        /// AccountMap
        /// </summary>
    	/// <value>
    	/// [AccountMap data type][0;1]Mapping info
    	/// </value>
        public AccountMap AccountMap 
        {
            get { return m_AccountMap;}
            // Stores the caller's object, so changes made through either reference are shared.
            set { m_AccountMap = value;}
        }
    }

}
