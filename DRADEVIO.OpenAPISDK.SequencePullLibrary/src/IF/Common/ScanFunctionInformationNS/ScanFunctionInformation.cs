/*
 * Gathers four optional lists describing scan capabilities: file types, color modes, resolutions
 * and transfer protocols. Each list is independent and may be null, which the constructor sets for
 * all four. Clone and Equals walk the members in the same order and hand each non-null list to
 * that list's own Clone or Equals. Three of those lists copy their string arrays element by
 * element and compare them index by index.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS
{
    public class ScanFunctionInformation
    {
        /// <summary>
        /// Each list is held by reference and the setters store the given object as is, so a list
        /// assigned here and then changed by its caller shows the change through this object.
        /// </summary>
        private FileTypeList m_FileTypeList;
        private ColorModeList m_ColorModeList;
        private ResolutionList m_ResolutionList;
        private TransferProtocolList m_TransferProtocolList;

        public ScanFunctionInformation()
        {
            m_FileTypeList = null;
            m_ColorModeList = null;
            m_ResolutionList = null;
            m_TransferProtocolList = null;
        }

        /// <summary>
        /// Builds a copy with a separate clone of each present list. For the file type, color mode
        /// and resolution lists that means fresh arrays, so Add or RemoveAt on a copy's list leaves
        /// this object's lists unchanged. A null list stays null.
        /// </summary>
        public ScanFunctionInformation Clone()
        {
            ScanFunctionInformation newScanFunctionInformation = new ScanFunctionInformation();
            if (m_FileTypeList != null)
                newScanFunctionInformation.FileTypeList = m_FileTypeList.Clone();
            if (m_ColorModeList != null)
                newScanFunctionInformation.ColorModeList = m_ColorModeList.Clone();
            if (m_ResolutionList != null)
                newScanFunctionInformation.ResolutionList = m_ResolutionList.Clone();
            if (m_TransferProtocolList != null)
                newScanFunctionInformation.TransferProtocolList = m_TransferProtocolList.Clone();

            return newScanFunctionInformation;
        }

        /// <summary>
        /// Lists are checked in the order file type, color mode, resolution, transfer protocol, and
        /// the first mismatch returns false. For each list, both null matches, one null fails, and
        /// otherwise the list's own Equals decides; for the three string lists, order and case of
        /// entries count. A null argument is never equal.
        /// </summary>
        public bool Equals(ScanFunctionInformation obj)
        {
            if (obj != null)
            {
                // An absent list differs from a present but empty one, so a null FileTypeList does
                // not match a FileTypeList with no entries.
                if ((m_FileTypeList == null && obj.FileTypeList != null) || (m_FileTypeList != null && obj.FileTypeList == null))
                {
                    return false;
                }
                else if (m_FileTypeList != null && obj.FileTypeList != null)
                {
                    if (!obj.FileTypeList.Equals(m_FileTypeList))
                    {
                        return false;
                    }
                }

                if ((m_ColorModeList == null && obj.ColorModeList != null) || (m_ColorModeList != null && obj.ColorModeList == null))
                {
                    return false;
                }
                else if (m_ColorModeList != null && obj.ColorModeList != null)
                {
                    if (!obj.ColorModeList.Equals(m_ColorModeList))
                    {
                        return false;
                    }
                }

                if ((m_ResolutionList == null && obj.ResolutionList != null) || (m_ResolutionList != null && obj.ResolutionList == null))
                {
                    return false;
                }
                else if (m_ResolutionList != null && obj.ResolutionList != null)
                {
                    if (!obj.ResolutionList.Equals(m_ResolutionList))
                    {
                        return false;
                    }
                }

                if ((m_TransferProtocolList == null && obj.TransferProtocolList != null) || (m_TransferProtocolList != null && obj.TransferProtocolList == null))
                {
                    return false;
                }
                else if (m_TransferProtocolList != null && obj.TransferProtocolList != null)
                {
                    if (!obj.TransferProtocolList.Equals(m_TransferProtocolList))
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

        public FileTypeList FileTypeList
        {
            get
            {
                return m_FileTypeList;
            }
            set
            {
                m_FileTypeList = value;
            }
        }

        public ColorModeList ColorModeList
        {
            get
            {
                return m_ColorModeList;
            }
            set
            {
                m_ColorModeList = value;
            }
        }
        public ResolutionList ResolutionList
        {
            get
            {
                return m_ResolutionList;
            }
            set
            {
                m_ResolutionList = value;
            }
        }
        public TransferProtocolList TransferProtocolList
        {
            get
            {
                return m_TransferProtocolList;
            }
            set
            {
                m_TransferProtocolList = value;
            }
        }
    }
}
