/*
 * Holds an ID string and an optional ValueListList, with a copy method and a field-by-field
 * comparison. Clone copies the ID and asks the list to clone itself. Equals compares the ID as
 * text and hands the list comparison to the list's own Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS
{
    /// <summary>
    /// CusInfreshValue (CustomValue)
    /// </summary>
    public class CustomValue
    {
        #region variable
        string m_ID;
        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueListList m_ValueListList;
        #endregion

        #region constructor
        /// <summary>
        /// ＜Initializes All Variables＞
        /// </summary>
        public CustomValue()
        {
            // m_ID keeps its default null. Within this class the list is set only through the
            // property or by Clone.
            m_ValueListList = null;
        }
        #endregion

        #region method

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Cloned object</returns>
        public CustomValue Clone()
        {
            CustomValue cloneObject = new CustomValue();
            cloneObject.ID = m_ID;

            // A null list stays null in the copy, so Equals still finds the original and the clone
            // matching on that field.
            if (m_ValueListList != null)
            {
                cloneObject.ValueListList = m_ValueListList.Clone();
            }

            return cloneObject;
        }
        #endregion

        #region Equals

        /// <summary>
        /// ＜Value determination
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>true = Agreement
        ///          false = unanimous</returns>
        public bool Equals(CustomValue obj)
        {
            // A null argument returns false. Otherwise ID is checked before ValueListList, and the
            // first mismatch returns at once.
            if (obj != null)
            {

                #region ID
                if ((m_ID == null && obj.ID != null) ||
                    (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    // The comparison is ordinal and case-sensitive, so IDs "A1" and "a1" differ.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                #endregion

                #region ValueListList
                // A null list on one side and a list on the other is a mismatch, even if that list
                // is empty.
                if ((m_ValueListList == null && obj.ValueListList != null) ||
                    (m_ValueListList != null && obj.ValueListList == null))
                {
                    return false;
                }
                if (m_ValueListList != null && obj.ValueListList != null)
                {
                    // The argument's list receives the call, so the result rests on
                    // ValueListList.Equals.
                    if (!obj.ValueListList.Equals(m_ValueListList))
                    {
                        return false;
                    }
                }
                #endregion

                // Reached only when both fields match; two new CustomValue objects compare equal
                // because both fields are null on each.
                return true;

            }
            else
            {
                return false;
            }

        }

        #endregion


        #endregion

        #region Property

        #region ID

        /// <summary>
        /// ＜CusInfreshKey ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        #endregion

        #region ValueListList

        /// <summary>
        /// ＜CustomValue ValueListList
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueListList ValueListList
        {
            get { return m_ValueListList; }
            set { m_ValueListList = value; }
        }
        #endregion


        #endregion

    }
}
