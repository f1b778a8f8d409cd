/*
 * Pairs a PrintObjectType string with an optional PrintObjectList, with copying and value
 * comparison over both. Clone copies the string reference and clones the list only when one is
 * present. Equals checks the type string first, then the list, and stops at the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS
{
    public class PrintObjectSetting
    {
        #region PrintObjectSetting

        #region variable

        /// <summary>
        /// Not touched by the constructor; it starts null as the default for a reference-type
        /// field.
        /// </summary>
        private string m_PrintObjectType;
        private PrintObjectList m_PrintObjectList;

        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public PrintObjectSetting()
        {
            // Clone relies on this null start: when the source has no list, the copy keeps null
            // here.
            this.m_PrintObjectList = null;
        }

        #endregion

        #region method

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone (instance is different)</returns>
        public PrintObjectSetting Clone()
        {
            PrintObjectSetting cloneInstance = new PrintObjectSetting();
            cloneInstance.PrintObjectType = m_PrintObjectType;
            if (m_PrintObjectList != null)
            {
                // The list object itself is not shared; the copy gets whatever the list's own
                // Clone returns.
                cloneInstance.PrintObjectList = m_PrintObjectList.Clone();
            }
            return cloneInstance;
        }

        /// <summary>
        /// return true when the specified value has the same value as this instance
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true: has the same value, false: doesn't have the same value</returns>
        public bool Equals(PrintObjectSetting obj)
        {
            if (obj != null)
            {
                // One null side means unequal, two nulls are equal, and two strings are compared
                // ordinally and case-sensitively.
                if (this.m_PrintObjectType == null && obj.PrintObjectType != null ||
                    this.m_PrintObjectType != null && obj.PrintObjectType == null)
                {
                    return false;
                }
                else if (this.m_PrintObjectType != null && obj.PrintObjectType != null)
                {
                    if (!obj.PrintObjectType.Equals(this.m_PrintObjectType))
                    {
                        return false;
                    }
                }
                if (this.m_PrintObjectList == null && obj.PrintObjectList != null ||
                    this.m_PrintObjectList != null && obj.PrintObjectList == null)
                {
                    return false;
                }
                else if (this.m_PrintObjectList != null && obj.PrintObjectList != null)
                {
                    // Both lists are set, so the decision goes to the list's Equals, called on the
                    // argument's list.
                    if (!obj.PrintObjectList.Equals(this.m_PrintObjectList))
                    {
                        return false;
                    }
                }
                // e.g. type "A" with no list on either side is equal; type "A" with a list on only
                // one side is not.
                return true;
            }
            return false;
        }

        #endregion

        #region property

        //<summary>
        //PrintObjectType
        //</summary>
        public string PrintObjectType
        {
            get
            {
                return this.m_PrintObjectType;
            }
            set
            {
                this.m_PrintObjectType = value;
            }
        }

        //<summary>
        //PrintObjectList
        //</summary>
        public PrintObjectList PrintObjectList
        {
            get
            {
                return this.m_PrintObjectList;
            }
            set
            {
                this.m_PrintObjectList = value;
            }
        }

        #endregion
    }

    #endregion
}
