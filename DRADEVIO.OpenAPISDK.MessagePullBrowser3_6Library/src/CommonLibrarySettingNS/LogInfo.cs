/*
 * Groups three log settings, an integer output type, a folder string and an integer maximum size,
 * and supports copying and comparing them. Clone copies all three into a new instance; Equals
 * checks them in that order and stops at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.CommonLibrarySettingNS
{
    public class LogInfo
    {
        private int m_OutputType;
        private string m_OutputFolder;
        private int m_MaxSize;

        public LogInfo()
        {
            // MaxSize defaults to 10; OutputType starts at 0 and OutputFolder at null, so two
            // freshly made instances are equal.
            m_MaxSize = 10;
        }

        public LogInfo Clone()
        {
            LogInfo ret = new LogInfo();
            ret.OutputType = m_OutputType;
            ret.OutputFolder = m_OutputFolder;
            ret.MaxSize = m_MaxSize;
            return ret;
        }

        public bool Equals(LogInfo obj)
        {
            if (obj != null)
            {
                // int.Equals compares by value; the local is reused for the MaxSize check further
                // down.
                int test = obj.OutputType;
                if (!test.Equals(m_OutputType))
                {
                    return false;
                }
                if (m_OutputFolder == null && obj.OutputFolder != null ||
                    m_OutputFolder != null && obj.OutputFolder == null)
                {
                    return false;
                }
                // Folder paths are compared ordinally, so paths differing only in case or a
                // trailing separator are unequal.
                if (m_OutputFolder != null && obj.OutputFolder != null)
                {
                    if (!obj.OutputFolder.Equals(m_OutputFolder))
                    {
                        return false;
                    }
                }
                test = obj.MaxSize;
                if (!test.Equals(m_MaxSize))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// OutputType
        /// </summary>
        public int OutputType
        {
            get { return m_OutputType; }
            set { m_OutputType = value; }
        }

        /// <summary>
        /// OutputFolder
        /// </summary>
        public string OutputFolder
        {
            get { return m_OutputFolder; }
            set { m_OutputFolder = value; }
        }

        /// <summary>
        /// MaxSize
        /// </summary>
        public int MaxSize
        {
            get { return m_MaxSize; }
            // No range check: zero or negative sizes are stored as given.
            set { m_MaxSize = value; }
        }
    }
}
