/*
 * Wraps an optional MediaSourceList holding the paper feed trays that can be chosen, so it can be
 * copied and compared as one object. Clone and Equals pass through to the list's own Clone and
 * Equals, and a missing list matches only another missing list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Paper feed tray name that can be selected
    /// </summary>
    public class MediaSourceSelectionItem
    {
        #region Private Fields

        /// <summary>
        /// Null after construction; the property stores the given list reference as is, so later
        /// edits to that list show through here.
        /// </summary>
        private MediaSourceList m_MediaSourceList;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// MediaSourceSelectionItem constructor
        /// </summary>
        public MediaSourceSelectionItem()
        {
            m_MediaSourceList = null;

        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the MediaSourceSelectionItem instance</returns>
        public MediaSourceSelectionItem Clone()
        {
            MediaSourceSelectionItem mediaSourceSelectionItem = new MediaSourceSelectionItem();

            // A missing list stays missing in the copy.
            if (m_MediaSourceList != null)
            {
                // Cloning the list keeps the copy from sharing it with this instance.
                mediaSourceSelectionItem.MediaSourceList = m_MediaSourceList.Clone();
            }
            return mediaSourceSelectionItem;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(MediaSourceSelectionItem obj)
        {
            if (obj != null)
            {
                // A null on one side only fails; both null compare equal.
                if ((m_MediaSourceList == null && obj.MediaSourceList != null) || (m_MediaSourceList != null && obj.MediaSourceList == null))
                {
                    return false;
                }
                if (m_MediaSourceList != null && obj.MediaSourceList != null)
                {
                    // With both present, the list's own Equals gives the answer.
                    if (!obj.MediaSourceList.Equals(m_MediaSourceList))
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
        /// MediaSourceList property
        /// </summary>
        public MediaSourceList MediaSourceList
        {
            get { return m_MediaSourceList; }
            set { m_MediaSourceList = value; }
        }
        #endregion
    }
}
