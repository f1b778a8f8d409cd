/*
 * Wraps an optional JimonPatternModeList so the list of selectable stamp pattern names can be
 * copied and compared as one unit. Clone and Equals both pass straight through to the list's own
 * Clone and Equals, so that list type decides how deep they go.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
		/// Printing pattern name that can be selected
		/// </summary>
		public class JimonPatternSelectionItem
    {
        #region Private Fields

        /// <summary>
        /// Set null by the constructor and changed only through the property, which stores the
        /// caller's list without copying it.
        /// </summary>
        private JimonPatternModeList m_JimonPatternModeList;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// JimonPatternSelectionItem constructor
        /// </summary>
        public JimonPatternSelectionItem()
        {
            m_JimonPatternModeList = null;

        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the JimonPatternSelectionItem instance</returns>
        public JimonPatternSelectionItem Clone()
        {
            JimonPatternSelectionItem jimonPatternSelectionItem = new JimonPatternSelectionItem();

            // When no list is held, the copy keeps a null list too.
            if (m_JimonPatternModeList != null)
            {
                // The list is cloned, not shared, so adding or removing names on the copy leaves
                // this instance unchanged.
                jimonPatternSelectionItem.JimonPatternModeList = m_JimonPatternModeList.Clone();
            }
            return jimonPatternSelectionItem;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(JimonPatternSelectionItem obj)
        {
            if (obj != null)
            {
                // A list on only one side means no match; two wrappers that both hold null lists
                // are equal.
                if ((m_JimonPatternModeList == null && obj.JimonPatternModeList != null) || (m_JimonPatternModeList != null && obj.JimonPatternModeList == null))
                {
                    return false;
                }
                if (m_JimonPatternModeList != null && obj.JimonPatternModeList != null)
                {
                    // With both lists present, the list's own Equals gives the answer.
                    if (!obj.JimonPatternModeList.Equals(m_JimonPatternModeList))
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
        /// JimonPatternModeList property
        /// </summary>
        public JimonPatternModeList JimonPatternModeList
        {
            get { return m_JimonPatternModeList; }
            set { m_JimonPatternModeList = value; }
        }
        #endregion
    }
}
