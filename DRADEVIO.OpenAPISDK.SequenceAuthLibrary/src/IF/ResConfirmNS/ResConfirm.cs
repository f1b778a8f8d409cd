/*
 * Models a confirmation response made of a nested Result and a free string Item, each mapped to an
 * XML element of the same name. XML conversion is handed to DataModelsBase. Clone copies Result
 * through its own Clone and shares the Item string. Equals compares Result first, then Item.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS
{
    // ResConfirm
    public class ResConfirm : DataModelsBase {

        // Result
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result m_Result;

        // Item
        private string m_Item;

        // Constructor 
        public ResConfirm()
        {
			// Only m_Result is reset here. m_Item keeps a string field's default null, so both
			// start absent.
			m_Result = null;
        }

        // XmlSerialize
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        // XmlDeserialize
        public ResConfirm XmlDeserialize(string target)
        {
            // A null base result stays null through the cast, while an object of another type
            // throws InvalidCastException.
            return (ResConfirm)base.XmlDeserialize(target);
        }

        // Clone
        public ResConfirm Clone()
        {
            ResConfirm newResConfirm = new ResConfirm();
            if( m_Result != null ) {
				newResConfirm.Result = m_Result.Clone();
            }
            // Strings are immutable, so sharing the Item reference gives the copy the same value
            // with no aliasing risk.
            newResConfirm.Item = m_Item;
            return newResConfirm;
        }

        // Equals method 
        public bool Equals(ResConfirm obj)
        {
            if (obj as ResConfirm != null) {
				if(    ( m_Result == null && obj.Result != null ) 
					|| ( m_Result != null && obj.Result == null ) ) {
					return false;
				}
				if( m_Result != null && obj.Result != null ) {
					if( !obj.Result.Equals(m_Result) ) {
						return false;
					}
				}
				if(    ( m_Item == null && obj.Item != null ) 
					|| ( m_Item != null && obj.Item == null ) ) {
					return false;
				}
				if( m_Item != null && obj.Item != null ) {
					// Item is compared ordinally and case-sensitively, and only after the two
					// Result parts have matched.
					if( !obj.Item.Equals(m_Item) ) {
						return false;
					}
				}
                return true;
            }
            return false;
        }

		// Result
		[System.Xml.Serialization.XmlElement("Result")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result Result { 
			get { return m_Result; }
			set { m_Result = value; }
		}

		// Item
		[System.Xml.Serialization.XmlElement("Item")]
		public string Item { 
			get { return m_Item; }
			set { m_Item = value; }
		}
    }
}
