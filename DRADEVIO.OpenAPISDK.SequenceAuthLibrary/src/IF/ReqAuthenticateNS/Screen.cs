/*
 * Holds one optional string ID, read and written as the XML element ID. It has a copy method and
 * an equality check over that single field, and the check treats two null IDs as equal.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    // Screen
    public class Screen {

        // ID
        private string m_ID;

        // Constructor
        public Screen()
        {
        }

        // Clone
        public Screen Clone()
        {
            Screen newScreen = new Screen();
            newScreen.ID = m_ID;
            return newScreen;
        }

        // Equals method 
        public bool Equals(Screen obj)
        {
            if (obj != null) {
				if(    ( m_ID == null && obj.ID != null ) 
					|| ( m_ID != null && obj.ID == null ) ) {
					return false;
				}
				if( m_ID != null && obj.ID != null ) {
					// String.Equals is ordinal and case-sensitive here, so "a" and "A" differ. A
					// null argument never reaches this line because the outer test returns false
					// first.
					if( !obj.ID.Equals(m_ID) ) {
						return false;
					}
				}
                return true;
            }
            return false;
        }

		// ID
		[System.Xml.Serialization.XmlElement("ID")]
		public string ID { 
			get { return m_ID; }
			set { m_ID = value; }
		}
    }
}
