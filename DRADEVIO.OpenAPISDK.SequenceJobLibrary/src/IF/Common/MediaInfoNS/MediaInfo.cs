/*
 * Describes one medium through five string properties: Type, Weight, Index, Color and Other. Every
 * value, including ones that read like numbers, is held and compared as text. Clone copies all
 * five references. Equals checks them in declaration order and fails at the first field where one
 * side is null and the other is not, or where the texts differ.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS
{
    /// <summary>
    /// T—À°hmedia_infoÂO
    /// </summary>
    public class MediaInfo
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private string m_Type;
        /// <summary>
        /// Weight and Index are strings, not numbers; nothing in this class parses them or checks a
        /// range.
        /// </summary>
        private string m_Weight;
        private string m_Index;
        private string m_Color;
        private string m_Other;
        #endregion
        /********************************************************************************
         * Public Field
         ********************************************************************************/

        #region Public Field
        #endregion
        /********************************************************************************
         * Constructor
         ********************************************************************************/

        #region Constructor
        public MediaInfo() { }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public MediaInfo Clone()
        {
            // Sharing the string references is a complete copy, because strings cannot be changed
            // in place.
            MediaInfo ret = new MediaInfo();

            ret.Type = m_Type;
            ret.Weight = m_Weight;
            ret.Index = m_Index;
            ret.Color = m_Color;
            ret.Other = m_Other;

            return ret;
        }

        /// <summary>
        /// A null argument gives false. Otherwise each of the five fields must be null on both
        /// sides or textually equal on both.
        /// </summary>
        public bool Equals(MediaInfo obj)
        {
            if (obj != null)
            {
                if ((null == m_Type && null != obj.Type) || (null != m_Type && null == obj.Type))
                {
                    return false;
                }
                if (null != m_Type && null != obj.Type)
                {
                    // The comparison is ordinal, so "A4" and "a4" differ.
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                if ((null == m_Weight && null != obj.Weight) || (null != m_Weight && null == obj.Weight))
                {
                    return false;
                }
                if (null != m_Weight && null != obj.Weight)
                {
                    // Because weights are compared as text, numerically equal values can still
                    // differ; for example, "80" against "80.0" returns false.
                    if (!obj.Weight.Equals(m_Weight))
                    {
                        return false;
                    }
                }
                if ((null == m_Index && null != obj.Index) || (null != m_Index && null == obj.Index))
                {
                    return false;
                }
                if (null != m_Index && null != obj.Index)
                {
                    // Likewise, Index "1" and "01" are unequal here.
                    if (!obj.Index.Equals(m_Index))
                    {
                        return false;
                    }
                }
                if ((null == m_Color && null != obj.Color) || (null != m_Color && null == obj.Color))
                {
                    return false;
                }
                if (null != m_Color && null != obj.Color)
                {
                    if (!obj.Color.Equals(m_Color))
                    {
                        return false;
                    }
                }
                if ((null == m_Other && null != obj.Other) || (null != m_Other && null == obj.Other))
                {
                    return false;
                }
                if (null != m_Other && null != obj.Other)
                {
                    if (!obj.Other.Equals(m_Other))
                    {
                        return false;
                    }
                }

                // Reached only when all five fields have matched.
                return true;
            }

            //Æƒ‚
            return false;
        }
        #endregion

        /********************************************************************************
         * Public Properties
         ********************************************************************************/
        #region Public Properties
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string Type
        {
            // The setters store whatever text is given, null included, with no validation.
            get { return m_Type; }
            set { m_Type = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string Weight
        {
            get { return m_Weight; }
            set { m_Weight = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string Other
        {
            get { return m_Other; }
            set { m_Other = value; }
        }
        #endregion
    }
}
