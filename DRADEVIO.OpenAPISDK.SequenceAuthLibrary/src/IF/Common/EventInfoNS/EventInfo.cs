/*
 * A message element with a string type and two optional nested elements, Screen and Source, plus
 * helpers to copy and compare it. Clone keeps the type string and asks each nested element that is
 * present to clone itself. Equals checks Type, Screen and Source in that order, stops at the first
 * difference, and counts two nulls as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EventInfoNS
{
    /// <include file='SequenceAuthLibrary_IF_Common_EventInfoNS.xml' path='Root/Description/Class[@name="EventInfo"]/Title' />
    public class EventInfo
    {
        private string m_Type;

        private Screen m_Screen;

        private Source m_Source;

        /// <include file='SequenceAuthLibrary_IF_Common_EventInfoNS.xml' path='Root/Description/Class[@name="EventInfo"]/Constructor[@name="EventInfo"]/Descriptions/Description[@language="en"]/*' />
        public EventInfo()
        {
            // Both nested elements start out absent; the type string also starts as null by
            // default.
            this.m_Screen = null;
            this.m_Source = null;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_EventInfoNS.xml' path='Root/Description/Class[@name="EventInfo"]/Method[@name="Clone"]/GeneralDescription' />
        public EventInfo Clone()
        {
            EventInfo theClone = new EventInfo();
            theClone.Type = this.m_Type;
            if (this.m_Screen != null)
            {
                // Each nested element is cloned on its own, so a null Screen with a non-null
                // Source is copied exactly that way.
                theClone.Screen = this.m_Screen.Clone();
            }
            if (this.m_Source != null)
            {
                theClone.Source = this.m_Source.Clone();
            }
            return theClone;
        }

        /// <include file='SequenceAuthLibrary_IF_Common_EventInfoNS.xml' path='Root/Description/Class[@name="EventInfo"]/Method[@name="Equals"]/GeneralDescription' />
        public bool Equals(EventInfo obj)
        {
            //----- Judge object type.
            if (obj is EventInfo)
            {
                //----- Judge structure member[Type].
                if (this.m_Type == null && obj.Type != null
                    || this.m_Type != null && obj.Type == null)
                {
                    // One null and one non-null type counts as a difference; two nulls move on to
                    // the next member.
                    return false;
                }
                // Ordinal, case-sensitive comparison of the type strings.
                if (this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type))
                {
                    return false;
                }

                //----- Judge structure member[Screen].
                if (this.m_Screen == null && obj.Screen != null
                    || this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                // The nested comparison is handed to obj's Screen, with this Screen as the
                // argument.
                if (this.m_Screen != null && obj.Screen != null && !obj.Screen.Equals(this.m_Screen))
                {
                    return false;
                }

                //----- Judge structure member[Source].
                if (this.m_Source == null && obj.Source != null
                    || this.m_Source != null && obj.Source == null)
                {
                    return false;
                }
                // Source follows the same rule: both null is equal, one null is a difference, and
                // both present defer to Source.Equals.
                if (this.m_Source != null && obj.Source != null && !obj.Source.Equals(this.m_Source))
                {
                    return false;
                }
                return true;
            }
            // Reached only for a null argument, because the is test is true for any non-null
            // EventInfo.
            return false;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_EventInfoNS.xml' path='Root/Description/Class[@name="EventInfo"]/Member[@name="Type"]/GeneralDescription' />
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_EventInfoNS.xml' path='Root/Description/Class[@name="EventInfo"]/Member[@name="Screen"]/GeneralDescription' />
        public Screen Screen
        {
            get { return this.m_Screen; }
            // The setter stores the given reference, so a Screen assigned here stays shared with
            // the caller until Clone is used.
            set { this.m_Screen = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_EventInfoNS.xml' path='Root/Description/Class[@name="EventInfo"]/Member[@name="Source"]/GeneralDescription' />
        public Source Source
        {
            get { return this.m_Source; }
            set { this.m_Source = value; }
        }
    }
}
