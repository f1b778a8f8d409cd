/*
 * Groups the optional charge details of a print: a document charge list plus special
 * print-address, staple, punch, fold and special-user charges. Each is bound to an XML element of
 * the same name. Clone rebuilds the object by asking each non-null charge for its Clone. Equals
 * checks the same six charges in declaration order and returns false at the first difference.
 * Every charge may be null on its own, and both methods pass a null charge through without calling
 * into it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    // Print
    public class Print {

        // DocumentChargeList
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentChargeList m_DocumentChargeList;

        // SpecialPrintAddressCharge
        private SpecialPrintAddressCharge m_SpecialPrintAddressCharge;

        // StapleCharge
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.StapleChargeNS.StapleCharge m_StapleCharge;

        // PunchCharge
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo m_PunchCharge;

        // FoldCharge
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FoldChargeNS.FoldCharge m_FoldCharge;

        // SpecialUserCharge
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS.SpecialUserCharge m_SpecialUserCharge;

        // Constructor
        public Print()
        {
			// Every charge starts null, so only the charges a caller assigns are present.
			m_DocumentChargeList = null;
			m_SpecialPrintAddressCharge = null;
			m_StapleCharge = null;
			m_PunchCharge = null;
			m_FoldCharge = null;
			m_SpecialUserCharge = null;
        }

        // Clone
        public Print Clone()
        {
            Print newPrint = new Print();
            // Each branch guards the Clone call, because Clone on a null charge would throw
            // NullReferenceException. Any charge skipped this way stays null in the copy.
            if( m_DocumentChargeList != null ) {
				newPrint.DocumentChargeList = m_DocumentChargeList.Clone();
            }
            if( m_SpecialPrintAddressCharge != null ) {
				newPrint.SpecialPrintAddressCharge = m_SpecialPrintAddressCharge.Clone();
            }
            if( m_StapleCharge != null ) {
				newPrint.StapleCharge = m_StapleCharge.Clone();
            }
            if( m_PunchCharge != null ) {
				newPrint.PunchCharge = m_PunchCharge.Clone();
            }
            if( m_FoldCharge != null ) {
				newPrint.FoldCharge = m_FoldCharge.Clone();
            }
            if( m_SpecialUserCharge != null ) {
				newPrint.SpecialUserCharge = m_SpecialUserCharge.Clone();
            }
            return newPrint;
        }

        // Equals method 
        public bool Equals(Print obj)
        {
            if (obj != null) {
				// Presence is tested first. If only one side has a document charge list, the
				// objects differ whatever the other five charges hold.
				if(    ( m_DocumentChargeList == null && obj.DocumentChargeList != null ) 
					|| ( m_DocumentChargeList != null && obj.DocumentChargeList == null ) ) {
					return false;
				}
				if( m_DocumentChargeList != null && obj.DocumentChargeList != null ) {
					// Contents are compared only when both sides hold a list, using the list
					// type's own Equals overload.
					if( !obj.DocumentChargeList.Equals(m_DocumentChargeList) ) {
						return false;
					}
				}
				if(    ( m_SpecialPrintAddressCharge == null && obj.SpecialPrintAddressCharge != null ) 
					|| ( m_SpecialPrintAddressCharge != null && obj.SpecialPrintAddressCharge == null ) ) {
					return false;
				}
				if( m_SpecialPrintAddressCharge != null && obj.SpecialPrintAddressCharge != null ) {
					if( !obj.SpecialPrintAddressCharge.Equals(m_SpecialPrintAddressCharge) ) {
						return false;
					}
				}
				if(    ( m_StapleCharge == null && obj.StapleCharge != null ) 
					|| ( m_StapleCharge != null && obj.StapleCharge == null ) ) {
					return false;
				}
				if( m_StapleCharge != null && obj.StapleCharge != null ) {
					if( !obj.StapleCharge.Equals(m_StapleCharge) ) {
						return false;
					}
				}
				// PunchCharge is held as the shared ChargeInfo type, so its comparison relies on
				// ChargeInfo.Equals.
				if(    ( m_PunchCharge == null && obj.PunchCharge != null ) 
					|| ( m_PunchCharge != null && obj.PunchCharge == null ) ) {
					return false;
				}
				if( m_PunchCharge != null && obj.PunchCharge != null ) {
					if( !obj.PunchCharge.Equals(m_PunchCharge) ) {
						return false;
					}
				}
				if(    ( m_FoldCharge == null && obj.FoldCharge != null ) 
					|| ( m_FoldCharge != null && obj.FoldCharge == null ) ) {
					return false;
				}
				if( m_FoldCharge != null && obj.FoldCharge != null ) {
					if( !obj.FoldCharge.Equals(m_FoldCharge) ) {
						return false;
					}
				}
				if(    ( m_SpecialUserCharge == null && obj.SpecialUserCharge != null ) 
					|| ( m_SpecialUserCharge != null && obj.SpecialUserCharge == null ) ) {
					return false;
				}
				if( m_SpecialUserCharge != null && obj.SpecialUserCharge != null ) {
					if( !obj.SpecialUserCharge.Equals(m_SpecialUserCharge) ) {
						return false;
					}
				}
                // Reached only when all six charges matched in presence and, where present, in
                // content. Two freshly constructed Print objects are equal, because every charge
                // is null on both sides.
                return true;
            }
            return false;
        }

		// DocumentChargeList
		[System.Xml.Serialization.XmlElement("DocumentChargeList")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentChargeList DocumentChargeList { 
			// Getters return the stored reference rather than a copy, and setters accept null to
			// clear a charge.
			get { return m_DocumentChargeList; }
			set { m_DocumentChargeList = value; }
		}

		// SpecialPrintAddressCharge
		[System.Xml.Serialization.XmlElement("SpecialPrintAddressCharge")]
		public SpecialPrintAddressCharge SpecialPrintAddressCharge { 
			get { return m_SpecialPrintAddressCharge; }
			set { m_SpecialPrintAddressCharge = value; }
		}

		// StapleCharge
		[System.Xml.Serialization.XmlElement("StapleCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.StapleChargeNS.StapleCharge StapleCharge { 
			get { return m_StapleCharge; }
			set { m_StapleCharge = value; }
		}

		// PunchCharge
		[System.Xml.Serialization.XmlElement("PunchCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ChargeInfoNS.ChargeInfo PunchCharge { 
			// The element is named PunchCharge, but its content follows the layout of the
			// ChargeInfo type it holds.
			get { return m_PunchCharge; }
			set { m_PunchCharge = value; }
		}

		// FoldCharge
		[System.Xml.Serialization.XmlElement("FoldCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FoldChargeNS.FoldCharge FoldCharge { 
			get { return m_FoldCharge; }
			set { m_FoldCharge = value; }
		}

		// SpecialUserCharge
		[System.Xml.Serialization.XmlElement("SpecialUserCharge")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS.SpecialUserCharge SpecialUserCharge { 
			get { return m_SpecialUserCharge; }
			set { m_SpecialUserCharge = value; }
		}
    }
}
