using System;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// This class is Color information type.
    /// </summary>
    public class Color
    {
        /// <summary>Entry information</summary>
        private String m_Entry;
        /// <summary>Limit information</summary>
        private String m_Limit;

        /// <summary>Constructor</summary>
        public Color()
        {
        }

        /// <summary>clone method</summary>
        /// <returns>Color class object</returns>
        public Color Clone()
        {
            // Both fields are strings, so a shallow copy already gives an independent object.
            Color ret = new Color();
            ret.Entry = m_Entry;
            ret.Limit = m_Limit;
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(Color obj)
        {
            // Entry and Limit are compared as exact, case-sensitive strings, with a null on one
            // side counting as a difference.
            if (obj != null)
            {
                if ((m_Entry == null && obj.Entry != null) || (m_Entry != null && obj.Entry == null)) return false;
                if (m_Entry != null && obj.Entry != null) if (!obj.Entry.Equals(this.m_Entry)) return false;
                if ((m_Limit == null && obj.Limit != null) || (m_Limit != null && obj.Limit == null)) return false;
                if (m_Limit != null && obj.Limit != null) if (!obj.Limit.Equals(this.m_Limit)) return false;
                return true;
            }
            // A null argument returns false.
            return false;
        }

        #region Property
        /// <summary>Property: Entry information</summary>
        public String Entry { get { return this.m_Entry; } set { this.m_Entry = value; } }
        /// <summary>Property: Limit information</summary>
        public String Limit { get { return this.m_Limit; } set { this.m_Limit = value; } }
        #endregion
    }
}
