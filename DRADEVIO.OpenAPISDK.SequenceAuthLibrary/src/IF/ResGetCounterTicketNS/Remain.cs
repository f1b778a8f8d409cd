/*
 * Groups a print limitation and an account limitation, each optional and bound to an XML element
 * of the same name. Clone copies each present limitation through that limitation's own Clone.
 * Equals requires both limitations to match first in presence and then in content, checking the
 * print limitation first.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS
{
    // Remain
    public class Remain {

        // PrintLimitation
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS.PrintLimitation m_PrintLimitation;

        // AccountLimitation
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS.AccountLimitation m_AccountLimitation;

        // Constructor
        public Remain()
        {
			m_PrintLimitation = null;
			m_AccountLimitation = null;
        }

        // Clone
        public Remain Clone()
        {
            Remain newRemain = new Remain();
            // A limitation left null is not cloned, so the copy carries null in the same slot.
            if( m_PrintLimitation != null ) {
				newRemain.PrintLimitation = m_PrintLimitation.Clone();
            }
            if( m_AccountLimitation != null ) {
				newRemain.AccountLimitation = m_AccountLimitation.Clone();
            }
            return newRemain;
        }

        // Equals method 
        public bool Equals(Remain obj)
        {
            if (obj != null) {
				// Two null print limitations count as equal. Null on one side only returns false
				// at once, before the account limitation is examined.
				if(    ( m_PrintLimitation == null && obj.PrintLimitation != null ) 
					|| ( m_PrintLimitation != null && obj.PrintLimitation == null ) ) {
					return false;
				}
				if( m_PrintLimitation != null && obj.PrintLimitation != null ) {
					if( !obj.PrintLimitation.Equals(m_PrintLimitation) ) {
						return false;
					}
				}
				if(    ( m_AccountLimitation == null && obj.AccountLimitation != null ) 
					|| ( m_AccountLimitation != null && obj.AccountLimitation == null ) ) {
					return false;
				}
				if( m_AccountLimitation != null && obj.AccountLimitation != null ) {
					// Delegates to AccountLimitation's own Equals, called on the argument's value
					// with this instance's value.
					if( !obj.AccountLimitation.Equals(m_AccountLimitation) ) {
						return false;
					}
				}
                return true;
            }
            return false;
        }

		// PrintLimitation
		[System.Xml.Serialization.XmlElement("PrintLimitation")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS.PrintLimitation PrintLimitation { 
			// The getter returns the stored object itself rather than a copy.
			get { return m_PrintLimitation; }
			set { m_PrintLimitation = value; }
		}

		// AccountLimitation
		[System.Xml.Serialization.XmlElement("AccountLimitation")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS.AccountLimitation AccountLimitation { 
			get { return m_AccountLimitation; }
			set { m_AccountLimitation = value; }
		}
    }
}
