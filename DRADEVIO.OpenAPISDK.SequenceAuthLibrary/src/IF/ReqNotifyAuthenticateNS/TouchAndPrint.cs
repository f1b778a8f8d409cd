/*
 * Wraps one optional LoginType string, serialized as the XML element LoginType. Clone gives a new
 * instance the same string reference, and Equals compares the string ordinally.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS
{
    // TouchAndPrint
    public class TouchAndPrint {

        // LoginType
        private string m_LoginType;

        // Constructor
        public TouchAndPrint()
        {
        }

        // Clone
        public TouchAndPrint Clone()
        {
            TouchAndPrint newTouchAndPrint = new TouchAndPrint();
            newTouchAndPrint.LoginType = m_LoginType;
            return newTouchAndPrint;
        }

        // Equals method 
        public bool Equals(TouchAndPrint obj)
        {
            if (obj != null) {
				// Null on exactly one side is a mismatch, while null on both sides falls through
				// to true. A null argument is rejected before any field is read.
				if(    ( m_LoginType == null && obj.LoginType != null ) 
					|| ( m_LoginType != null && obj.LoginType == null ) ) {
					return false;
				}
				if( m_LoginType != null && obj.LoginType != null ) {
					if( !obj.LoginType.Equals(m_LoginType) ) {
						return false;
					}
				}
                return true;
            }
            return false;
        }

		// LoginType
		[System.Xml.Serialization.XmlElement("LoginType")]
		public string LoginType { 
			get { return m_LoginType; }
			set { m_LoginType = value; }
		}
    }
}
