/*
 * A message element that pairs a selected value and a list type, both strings, with an optional
 * nested SelectionList, plus copy and equality helpers. Clone copies the strings and hands the
 * nested list to that list's own Clone. Equals checks each member in turn, treating two nulls as
 * equal and a single null as a difference. The first difference found ends the comparison.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    /// <include file='SequenceAuthLibrary_IF_Common_ControlNS.xml' path='Root/Description/Class[@name="StaticSelectionControl"]/Title' />
    public class StaticSelectionControl
    {
        private string m_Value;

        private string m_ListType;

        private SelectionList m_SelectionList;

        /// <include file='SequenceAuthLibrary_IF_Common_ControlNS.xml' path='Root/Description/Class[@name="StaticSelectionControl"]/Constructor[@name="StaticSelectionControl"]/Descriptions/Description[@language="en"]/*' />
        public StaticSelectionControl()
        {
            // Null marks an absent selection list; Clone and Equals both test for it before
            // touching the nested object.
            this.m_SelectionList = null;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_ControlNS.xml' path='Root/Description/Class[@name="StaticSelectionControl"]/Method[@name="Clone"]/GeneralDescription' />
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl theClone = new StaticSelectionControl();
            theClone.Value = this.m_Value;
            theClone.ListType = this.m_ListType;
            if (this.m_SelectionList != null)
            {
                // The clone receives whatever SelectionList.Clone returns rather than this
                // object's reference. A null list stays null on the clone.
                theClone.SelectionList = this.m_SelectionList.Clone();
            }
            return theClone;
        }

        /// <include file='SequenceAuthLibrary_IF_Common_ControlNS.xml' path='Root/Description/Class[@name="StaticSelectionControl"]/Method[@name="Equals"]/GeneralDescription' />
        public bool Equals(StaticSelectionControl obj)
        {
            //----- Judge object type.
            if (obj is StaticSelectionControl)
            {
                //----- Judge structure member[Value].
                if (this.m_Value == null && obj.Value != null
                    || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive string comparison, so "A" and "a" differ.
                if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                //----- Judge structure member[ListType].
                if (this.m_ListType == null && obj.ListType != null
                    || this.m_ListType != null && obj.ListType == null)
                {
                    return false;
                }
                if (this.m_ListType != null && obj.ListType != null && !obj.ListType.Equals(this.m_ListType))
                {
                    return false;
                }

                //----- Judge structure member[SelectionList].
                if (this.m_SelectionList == null && obj.SelectionList != null
                    || this.m_SelectionList != null && obj.SelectionList == null)
                {
                    // One list present and the other absent always differ, before any nested
                    // comparison is tried.
                    return false;
                }
                // Called on obj's list with this list as the argument, so the nested type's Equals
                // decides.
                if (this.m_SelectionList != null && obj.SelectionList != null && !obj.SelectionList.Equals(this.m_SelectionList))
                {
                    return false;
                }
                // All three members matched; for example, Value "1", ListType null and
                // SelectionList null on both sides.
                return true;
            }
            // The is test fails only for null, so Equals(null) returns false.
            return false;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_ControlNS.xml' path='Root/Description/Class[@name="StaticSelectionControl"]/Member[@name="Value"]/GeneralDescription' />
        public string Value
        {
            get { return this.m_Value; }
            // Setters store the reference as given, with no validation.
            set { this.m_Value = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_ControlNS.xml' path='Root/Description/Class[@name="StaticSelectionControl"]/Member[@name="ListType"]/GeneralDescription' />
        public string ListType
        {
            get { return this.m_ListType; }
            set { this.m_ListType = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_ControlNS.xml' path='Root/Description/Class[@name="StaticSelectionControl"]/Member[@name="SelectionList"]/GeneralDescription' />
        public SelectionList SelectionList
        {
            get { return this.m_SelectionList; }
            set { this.m_SelectionList = value; }
        }
    }
}
