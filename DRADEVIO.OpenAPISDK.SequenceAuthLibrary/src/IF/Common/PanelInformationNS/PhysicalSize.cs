/*
 * A message element with two string members, X and Y, plus a copy and a member-by-member equality
 * check. Clone copies both strings. Equals compares X and then Y, treating two nulls as equal and
 * a single null as a difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PanelInformationNS
{
    /// <include file='SequenceAuthLibrary_IF_Common_PanelInformationNS.xml' path='Root/Description/Class[@name="PhysicalSize"]/Title' />
    public class PhysicalSize
    {
        private string m_X;

        /// <summary>
        /// Held as text like X, with null meaning absent.
        /// </summary>
        private string m_Y;

        /// <include file='SequenceAuthLibrary_IF_Common_PanelInformationNS.xml' path='Root/Description/Class[@name="PhysicalSize"]/Constructor[@name="PhysicalSize"]/Descriptions/Description[@language="en"]/*' />
        public PhysicalSize()
        {
        }


        /// <include file='SequenceAuthLibrary_IF_Common_PanelInformationNS.xml' path='Root/Description/Class[@name="PhysicalSize"]/Method[@name="Clone"]/GeneralDescription' />
        public PhysicalSize Clone()
        {
            PhysicalSize theClone = new PhysicalSize();
            theClone.X = this.m_X;
            theClone.Y = this.m_Y;
            // The clone shares the string references; since strings are immutable, one copy cannot
            // change the other's value.
            return theClone;
        }

        /// <include file='SequenceAuthLibrary_IF_Common_PanelInformationNS.xml' path='Root/Description/Class[@name="PhysicalSize"]/Method[@name="Equals"]/GeneralDescription' />
        public bool Equals(PhysicalSize obj)
        {
            //----- Judge object type.
            if (obj is PhysicalSize)
            {
                //----- Judge structure member[X].
                if (this.m_X == null && obj.X != null
                    || this.m_X != null && obj.X == null)
                {
                    return false;
                }
                // The comparison is on text, not numbers, so "100" and "0100" differ even though
                // they parse to the same number.
                if (this.m_X != null && obj.X != null && !obj.X.Equals(this.m_X))
                {
                    return false;
                }

                //----- Judge structure member[Y].
                if (this.m_Y == null && obj.Y != null
                    || this.m_Y != null && obj.Y == null)
                {
                    return false;
                }
                if (this.m_Y != null && obj.Y != null && !obj.Y.Equals(this.m_Y))
                {
                    return false;
                }
                // Example: X "10" and Y null on both sides gives true.
                return true;
            }
            // Only a null argument reaches this line, because the is test succeeds for every
            // non-null PhysicalSize.
            return false;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_PanelInformationNS.xml' path='Root/Description/Class[@name="PhysicalSize"]/Member[@name="X"]/GeneralDescription' />
        public string X
        {
            get { return this.m_X; }
            // Stored as given, with no check that the text is a number.
            set { this.m_X = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_PanelInformationNS.xml' path='Root/Description/Class[@name="PhysicalSize"]/Member[@name="Y"]/GeneralDescription' />
        public string Y
        {
            get { return this.m_Y; }
            set { this.m_Y = value; }
        }
    }
}
