/*
 * Holds an end-flag string, an optional total-item count as text and an optional SelectionList,
 * with deep copy and value comparison. Clone copies both strings into a new instance and clones
 * the SelectionList only when it is present. Equals compares EndFlag, TotalItem and SelectionList
 * in that order, with null matching only null, and returns false at the first difference. The list
 * comparison is handed to SelectionList.Equals.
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
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS
{
    /// <summary>
    /// Common.SelectionData
    /// </summary>
    public class SelectionData
    {

        /// <summary>
        /// Text that is compared ordinally, so it is never interpreted as a boolean.
        /// </summary>
        private string m_EndFlag;/* 1:1 */
        /// <summary>
        /// Held as a string, so "10" and "010" are unequal even though they read as the same
        /// number. Null means no total was given.
        /// </summary>
        private string m_TotalItem;/* 0:1 */
        private SelectionList m_SelectionList;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionData()
        {
            // There is no selection list until the property is set.
            this.m_SelectionList = null;/* 0:1 */

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public SelectionData Clone() 
        {
            SelectionData result = new SelectionData();
            result.EndFlag = this.m_EndFlag;
            result.TotalItem = this.m_TotalItem;
            if (this.m_SelectionList != null)
            {
                // Cloned so the copy and this instance do not share list state.
                result.SelectionList = this.m_SelectionList.Clone();/* 0:1 */
            }
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(SelectionData obj)
        {
            // A null input always yields false.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((this.m_EndFlag == null && obj.EndFlag != null) || (this.m_EndFlag != null && obj.EndFlag == null))
                {
                    return false;
                }
                if (this.m_EndFlag != null && obj.EndFlag != null)
                {
                    if (!obj.EndFlag.Equals(this.m_EndFlag))
                    {
                        return false;
                    }
                }
                if ((this.m_TotalItem == null && obj.TotalItem != null) || (this.m_TotalItem != null && obj.TotalItem == null))
                {
                    return false;
                }
                if (this.m_TotalItem != null && obj.TotalItem != null)
                {
                    if (!obj.TotalItem.Equals(this.m_TotalItem))
                    {
                        return false;
                    }
                }
                // A null list on one side only is a mismatch, while null on both sides counts as
                // equal.
                if ((this.m_SelectionList == null && obj.SelectionList != null) || (this.m_SelectionList != null && obj.SelectionList == null)) {
                    return false;
                }
                if (this.m_SelectionList != null && obj.SelectionList != null) {
                    if (!obj.SelectionList.Equals(this.m_SelectionList)) {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// EndFlag
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]End flag
    	/// </value>
        public string EndFlag 
        {
            get { return m_EndFlag;}
            set { m_EndFlag = value;}
        }
        /// <summary>
        /// TotalItem
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]Total item
    	/// </value>
        public string TotalItem 
        {
            get { return m_TotalItem;}
            set { m_TotalItem = value;}
        }
        /// <summary>
        /// SelectionList
        /// </summary>
    	/// <value>
    	/// [SelectionList data type][0;1]Selection list
    	/// </value>
        public SelectionList SelectionList 
        {
            get { return m_SelectionList;}
            // Stores the caller's object itself, so changes made through either reference are
            // shared.
            set { m_SelectionList = value;}
        }
    }

}
