using System;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS
{
    /// <summary>
    /// This class is Selection information type.
    /// </summary>
    public class Selection
    {
        /// <summary>ID information</summary>
        private string m_ID;
        /// <summary>Display name</summary>
        private string m_Name;
        /// <summary>Icon information</summary>
        private Icon m_Icon;

        /// <summary>Constructor</summary>
        public Selection()
        {
            m_Icon = null;
        }

        /// <summary>clone method</summary>
        /// <returns>Selection class object</returns>
        public Selection Clone()
        {
            // Clone copies the strings by reference and gives the result its own Icon through
            // Icon.Clone, so changing the copy's icon leaves this object's icon as it was.
            Selection ret = new Selection();
            ret.ID = m_ID;
            ret.Name = m_Name;
            if (m_Icon != null)
                ret.Icon = m_Icon.Clone();
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(Selection obj)
        {
            if (obj != null)
            {
                // Each field counts as equal when both sides are null or both hold equal values; a
                // null on only one side makes the objects unequal.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null)) return false;
                if (m_ID != null && obj.ID != null) if (!obj.ID.Equals(this.m_ID)) return false;
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null)) return false;
                if (m_Name != null && obj.Name != null) if (!obj.Name.Equals(this.m_Name)) return false;
                if ((m_Icon == null && obj.Icon != null) || (m_Icon != null && obj.Icon == null)) return false;
                // Icon equality is left to Icon.Equals, so two selections match only if their
                // icons match by that rule.
                if (m_Icon != null && obj.Icon != null) if (!obj.Icon.Equals(this.m_Icon)) return false;
                return true;
            }
            // A null argument is never equal, even when every field of this object is null.
            return false;
        }

        #region Property
        /// <summary>Property: ID information</summary>
        public string ID { get { return this.m_ID; } set { this.m_ID = value; } }
        /// <summary>Property: Display name</summary>
        public string Name { get { return this.m_Name; } set { this.m_Name = value; } }
        /// <summary>Property: Icon information</summary>
        public Icon Icon { get { return this.m_Icon; } set { this.m_Icon = value; } }
        #endregion
    }
}
