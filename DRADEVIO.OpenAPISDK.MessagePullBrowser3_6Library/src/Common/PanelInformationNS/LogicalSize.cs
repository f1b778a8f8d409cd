/*
 * Holds a logical size as two optional strings, X and Y, with copying and comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS
{
    public class LogicalSize
    {
        /// <summary>
        /// X and Y are kept as text, not numbers, so no range or format is checked here.
        /// </summary>
        private string m_X;
        private string m_Y;
        public LogicalSize()
        {
        }
        public LogicalSize Clone()
        {
            LogicalSize retobj = new LogicalSize();
            retobj.X = this.m_X;
            retobj.Y = this.m_Y;
            return retobj;
        }
        /// <summary>
        /// Compares the text rather than a numeric value: X values of "10" and "010" are unequal
        /// although they name the same number, and a null X matches only a null X. A null argument
        /// returns false.
        /// </summary>
        public bool Equals(LogicalSize obj)
        {
            if (obj != null)
            {
                if ((this.m_X == null && obj.X != null) || (this.m_X != null && obj.X == null)) { return false; }
                if (this.m_X != null && obj.X != null && obj.X.Equals(this.m_X) == false) { return false; }
                if ((this.m_Y == null && obj.Y != null) || (this.m_Y != null && obj.Y == null)) { return false; }
                if (this.m_Y != null && obj.Y != null && obj.Y.Equals(this.m_Y) == false) { return false; }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// X要素
        /// </summary>
        public string X
        {
            get
            {
                return this.m_X;
            }
            set
            {
                this.m_X = value;
            }
        }
        /// <summary>
        /// Y要素
        /// </summary>
        public string Y
        {
            get
            {
                return this.m_Y;
            }
            set
            {
                this.m_Y = value;

            }
        }
    }
}
