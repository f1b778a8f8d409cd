/*
 * Holds one JimonPatternValueList and, after handling nulls itself, forwards copying and
 * comparison to that list's own Clone and Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    public class JimonPattern
    {
        private JimonPatternValueList m_JimonPatternValueList;

        public JimonPattern()
        {
            this.m_JimonPatternValueList = null;
        }

        /// <summary>
        /// When the list is present the copy gets its own list from JimonPatternValueList.Clone;
        /// otherwise it keeps the constructor's null.
        /// </summary>
        public JimonPattern Clone()
        {
            JimonPattern ret = new JimonPattern();

            if (this.m_JimonPatternValueList != null)
            {
                ret.JimonPatternValueList = this.m_JimonPatternValueList.Clone();
            }

            return ret;
        }
        /// <summary>
        /// A null argument gives false; lists are equal when both are missing, or when the
        /// argument's list's Equals accepts this one's.
        /// </summary>
        public bool Equals(JimonPattern obj)
        {
            if (obj != null)
            {
                if (this.m_JimonPatternValueList == null && obj.JimonPatternValueList != null ||
                     this.m_JimonPatternValueList != null && obj.JimonPatternValueList == null)
                {
                    return false;
                }
                if (this.m_JimonPatternValueList != null && obj.JimonPatternValueList != null &&
                     obj.JimonPatternValueList.Equals(this.m_JimonPatternValueList) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public JimonPatternValueList JimonPatternValueList
        {
            get { return this.m_JimonPatternValueList; }
            set { this.m_JimonPatternValueList = value; }
        }
    }
}
