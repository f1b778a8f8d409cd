/*
 * Keeps an ordered array of Control entries, serialized as repeated Control elements. Add and
 * RemoveAt never resize the array in place: each allocates a new array and fills it with Clone
 * results of the kept entries. Clone and Equals work element by element and leave null slots null.
 * ArraySize reports the current count as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
    // ControlList
    public class ControlList {

        // Control
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] m_Control;

        // Constructor
        public ControlList()
        {
			m_Control = null;
        }

        // Clone
        public ControlList Clone()
        {
            ControlList newControlList = new ControlList();
            if( m_Control != null ) {
				// The copy gets an array of the same length, with null slots left null so
				// positions line up with the source.
				newControlList.Control = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[m_Control.Length];
				for( int i=0 ; i < m_Control.Length ; i++ ) {
					if( m_Control[i] != null ) {
			    		newControlList.Control[i] = m_Control[i].Clone();
					}
				}
            }
            return newControlList;
        }

        // Equals method 
        public bool Equals(ControlList obj)
        {
            if (obj != null) {
				if( obj != null ) {
					if(    ( m_Control == null && obj.Control != null ) 
						|| ( m_Control != null && obj.Control == null ) ) {
						return false;
					}
					if( m_Control != null && obj.Control != null ) {
						// Arrays of different lengths differ outright. A null array and an empty
						// array are also unequal, because of the presence check above.
						if( m_Control.Length != obj.Control.Length ) {
							return false;
						}
						for( int i=0 ; i < m_Control.Length ; i++ ) {
							if(    ( m_Control[i] == null && obj.Control[i] != null ) 
								|| ( m_Control[i] != null && obj.Control[i] == null ) ) {
								return false;
							}
							if( m_Control[i] != null && obj.Control[i] != null ) {
								if(    !obj.Control[i].Equals(m_Control[i]) ) {
									return false;
								}
							}
						}
					}
				} else {
					return false;
                }
                return true;
            }
            return false;
        }

        // Add Control
        public int Add(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control targetControl)
        {
			if( m_Control == null ) {
				m_Control = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[0];
			}
			DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] newControl = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[m_Control.Length + 1];

			for( int i=0 ; i < m_Control.Length ; i++ ) {
				if( m_Control[i] != null ) {
					newControl[i] = m_Control[i].Clone();
				}
			}

            // targetControl must not be null, since Clone is called on it. Example: with 2 entries
            // the new array has 3 slots, the clone lands in slot 2, and 2 is returned.
            newControl[m_Control.Length] = targetControl.Clone();
            m_Control = newControl;
            return m_Control.Length - 1;
        }

        // Remove Control
        public void RemoveAt(int index)
        {
			// A null array or an out-of-range index is ignored without error.
			if( m_Control == null ) {
				return;
			}

			if( index < 0 || index >= m_Control.Length ) {
				return;
			}

			// cnt also advances past null entries, so the kept entries keep their order. Example:
			// removing index 1 of three moves slot 2 to slot 1. Removing the only entry leaves an
			// empty array, not null.
			int cnt = 0;
			DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] WkControl = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[m_Control.Length - 1];
			for( int i=0 ; i < m_Control.Length ; i++ ) {
				if( index == i ) {
					continue;
				}
				if( m_Control[i] != null) {
					if( cnt < WkControl.Length ) {
						WkControl[cnt] = m_Control[i].Clone();
					}
				}
				cnt++;
			}
			m_Control = WkControl;
        }

		// Array
		public String ArraySize {
			// Derived from the array on every read, so a null array and an empty array both read
			// as "0". The setter discards its value, so assigning it never changes the count.
			get { 
				if( m_Control == null ) {
					return "0";
				}
				return m_Control.Length.ToString();
			}
			set { 
			}
		}

		// Control
		[System.Xml.Serialization.XmlElement("Control")]
		public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control[] Control { 
			get { return m_Control; }
			set { m_Control = value; }
		}
    }
}
