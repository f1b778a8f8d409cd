/*
 * Declares two small holders, one wrapping a Type string and one wrapping a ShortCutIcon string.
 * Each has a copy that shares the string reference and a comparison that is false for a null
 * argument. Both compare ordinally and case-sensitively, and a null value matches only another
 * null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class CopyFunction
    {
        private string m_Type;

        public CopyFunction()
        {
        }

        /// <summary>
        /// The new instance shares the same immutable string, so setting Type on either object
        /// later doesn't affect the other.
        /// </summary>
        public CopyFunction Clone()
        {
            CopyFunction newObj = new CopyFunction();
            newObj.Type = m_Type;
            return newObj;
        }

        /// <summary>
        /// An empty Type and a null Type are unequal, because the null check runs before the value
        /// check.
        /// </summary>
        public bool Equals(CopyFunction obj)
        {
            if (obj != null)
            {
                if ((m_Type == null && obj.Type != null)
                || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }

    public class AppButtonIcon
    {
        private string m_ShortCutIcon;

        public AppButtonIcon()
        {
        }

        public AppButtonIcon Clone()
        {
            AppButtonIcon newObj = new AppButtonIcon();
            newObj.ShortCutIcon = m_ShortCutIcon;
            return newObj;
        }

        /// <summary>
        /// Same rule as CopyFunction.Equals: obj must be non-null, and ShortCutIcon must be null on
        /// both sides or an ordinally equal string.
        /// </summary>
        public bool Equals(AppButtonIcon obj)
        {
            if (obj != null)
            {
                if ((m_ShortCutIcon == null && obj.ShortCutIcon != null)
                || (m_ShortCutIcon != null && obj.ShortCutIcon == null))
                {
                    return false;
                }
                else if (m_ShortCutIcon != null && obj.ShortCutIcon != null && !obj.ShortCutIcon.Equals(m_ShortCutIcon))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public string ShortCutIcon
        {
            get
            {
                return m_ShortCutIcon;
            }
            set
            {
                m_ShortCutIcon = value;
            }
        }
    }
}
