/*
 * Pairs a Type string with an optional Screen object. Clone copies the string and deep-copies the
 * Screen through the Screen's own Clone, and Equals compares Type first and then delegates to
 * Screen.Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.EventInfoNS
{
    public class EventInfo
    {
        private string m_Type;
        private Screen m_Screen;

        public EventInfo()
        {
            this.m_Screen = null;
        }

        /// <summary>
        /// A null Screen stays null in the copy, because the new instance's constructor has already
        /// set it to null.
        /// </summary>
        public EventInfo Clone()
        {
            EventInfo ret = new EventInfo();

            ret.Type = this.m_Type;
            if (this.m_Screen != null)
            {
                ret.Screen = this.m_Screen.Clone();
            }

            return ret;
        }
        /// <summary>
        /// A null argument returns false, and a differing Type returns false before Screen is
        /// consulted. Screens are equal when both are null, or when the argument's Screen.Equals
        /// accepts this one's.
        /// </summary>
        public bool Equals(EventInfo obj)
        {
            if (obj != null)
            {
                if (this.m_Type == null && obj.Type != null ||
                     this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null &&
                     obj.Type.Equals(this.m_Type) == false)
                {
                    return false;
                }

                if (this.m_Screen == null && obj.Screen != null ||
                     this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                if (this.m_Screen != null && obj.Screen != null &&
                     obj.Screen.Equals(this.m_Screen) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value; }
        }
    }
}
