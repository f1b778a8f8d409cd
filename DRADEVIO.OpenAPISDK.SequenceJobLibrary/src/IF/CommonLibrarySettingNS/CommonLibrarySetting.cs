/*
 * Holds one optional LogInfo and adds typed XML helpers on top of DataModelsBase. XmlSerialize and
 * XmlDeserialize pass straight to the base implementation, and XmlDeserialize casts the result
 * back to this type. Clone and Equals cover only the LogInfo part.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// T—À’úqMregister_setting_info§§Ì§Ì
    /// </summary>
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private LogInfo m_LogInfo;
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
        public CommonLibrarySetting()
        {
            // There are no log settings until LogInfo is assigned.
            m_LogInfo = null;
        }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        /// <summary>
        /// XMLÂœ“šV
        /// </summary>
        /// <returns></returns>
        public String XmlSerialize()
        {
            // The output is whatever the base serializer produces for this object.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLÂœ“šV
        /// </summary>
        /// <returns></returns>
        public CommonLibrarySetting XmlDeserialize(String s)
        {
            // The base result is cast, so an object of another type throws InvalidCastException; a
            // null result passes through as null.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// €qÏ—¹—[u
        /// </summary>
        public CommonLibrarySetting Clone()
        {
            // Nothing beyond LogInfo is copied. LogInfo is copied through LogInfo.Clone, and a
            // null LogInfo stays null.
            CommonLibrarySetting ret = new CommonLibrarySetting();

            if (m_LogInfo != null)
            {
                ret.LogInfo = m_LogInfo.Clone();
            }

            return ret;
        }

        /// <summary>
        /// ˆ§Ì¢—“‚daEgeUŠžP
        /// </summary>
        public bool Equals(CommonLibrarySetting obj)
        {
            // Returns false for a null argument. Otherwise it returns true when both LogInfo
            // values are null, or when LogInfo.Equals, called on the argument's value, reports
            // them equal.
            if (obj != null)
            {
                if ((null == m_LogInfo && null != obj.LogInfo) || (null != m_LogInfo && null == obj.LogInfo))
                {
                    return false;
                }
                if (null != m_LogInfo && null != obj.LogInfo)
                {
                    if (!obj.LogInfo.Equals(m_LogInfo))
                    {
                        return false;
                    }
                }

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
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS.LogInfo LogInfo
        {
            // Returns and stores the LogInfo object itself, without copying.
            get { return m_LogInfo; }
            set { m_LogInfo = value; }
        }
        #endregion
    }
}
