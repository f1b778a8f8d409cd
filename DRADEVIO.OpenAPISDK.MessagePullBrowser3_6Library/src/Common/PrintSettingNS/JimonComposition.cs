/*
 * Represents a stamping setting as a string value plus an optional JimonCompositionSelectionItem
 * child. Clone copies the value and makes its own copy of the child through the child's Clone.
 * Equals checks the value first and then the child, so two settings match only when both parts
 * agree, with null equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
		/// Currently sets the Stamping function.
		/// </summary>
		public class JimonComposition
    {
        #region Private Fields

        /// <summary>
        /// Value starts null; the child is set null by the constructor and is replaced only through
        /// its property, which keeps the caller's reference.
        /// </summary>
        private string m_Value;
        private JimonCompositionSelectionItem m_JimonCompositionSelectionItem;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// JimonComposition constructor
        /// </summary>
        public JimonComposition()
        {
            m_JimonCompositionSelectionItem = null;

        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the JimonComposition instance</returns>
        public JimonComposition Clone()
        {
            JimonComposition jimonComposition = new JimonComposition();

            // Copying the string reference is enough because strings are immutable.
            jimonComposition.Value = m_Value;
            if (m_JimonCompositionSelectionItem != null)
            {
                // A cloned child keeps the copy independent; without it both objects would share
                // one selection item and see each other's edits.
                jimonComposition.JimonCompositionSelectionItem = m_JimonCompositionSelectionItem.Clone();
            }
            return jimonComposition;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(JimonComposition obj)
        {
            if (obj != null)
            {
                // Exactly one null side fails the comparison; for example Value null against "1"
                // returns false before the child is checked.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_JimonCompositionSelectionItem == null && obj.JimonCompositionSelectionItem != null) || (m_JimonCompositionSelectionItem != null && obj.JimonCompositionSelectionItem == null))
                {
                    return false;
                }
                if (m_JimonCompositionSelectionItem != null && obj.JimonCompositionSelectionItem != null)
                {
                    // Once both children exist, the child's own Equals decides.
                    if (!obj.JimonCompositionSelectionItem.Equals(m_JimonCompositionSelectionItem))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// JimonCompositionSelectionItem property
        /// </summary>
        public JimonCompositionSelectionItem JimonCompositionSelectionItem
        {
            get { return m_JimonCompositionSelectionItem; }
            set { m_JimonCompositionSelectionItem = value; }
        }
        #endregion
    }
}
