/*
 * Holds a log file's path, overwrite setting and file state, with a Clone that copies the path
 * object and a field-by-field Equals. The values are stored as given, and nothing here parses or
 * validates the two string fields.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogFileInfoNS
{
    /// <summary>
    /// LogFileInfoオブジェクトクラス
    /// </summary>
    public class LogFileInfo
    {
        /// <summary>
        /// All three fields start null, and FilePath is the only member whose object Clone
        /// duplicates.
        /// </summary>
        private FilePath m_FilePath;
        private String m_OverWrite;
        private String m_FileState;

        /// <summary>
        /// LogFileInfo
        /// </summary>
        public LogFileInfo()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        public LogFileInfo Clone()
        {
            // FilePath is cloned, so the copy shares no path object with the original. The strings
            // are immutable.
            LogFileInfo work = new LogFileInfo();

            if (this.FilePath != null) { work.FilePath = this.FilePath.Clone(); }
            work.OverWrite = this.OverWrite;
            work.FileState = this.FileState;

            return work;
        }

        /// <summary>
        /// Compare
        /// </summary>
        /// <param name="obj">LogFileInfo</param>
        public bool Equals(LogFileInfo obj)
        {
            // A null argument is never equal. For each field, one side null and the other not
            // means unequal, and both null means equal. Otherwise the values' own Equals decides.
            // Fields are checked in the order FilePath, OverWrite, FileState, stopping at the
            // first difference.
            if (obj != null)
            {
                if (m_FilePath == null && obj.FilePath != null || m_FilePath != null && obj.FilePath == null) { return false; }
                // Delegates to FilePath.Equals, so path equality follows that class's own rule.
                if (m_FilePath != null && obj.FilePath != null && !obj.FilePath.Equals(m_FilePath)) { return false; }
                if (m_OverWrite == null && obj.OverWrite != null || m_OverWrite != null && obj.OverWrite == null) { return false; }
                // String.Equals is ordinal and case-sensitive, so "True" and "true" differ.
                if (m_OverWrite != null && obj.OverWrite != null && !obj.OverWrite.Equals(m_OverWrite)) { return false; }
                if (m_FileState == null && obj.FileState != null || m_FileState != null && obj.FileState == null) { return false; }
                if (m_FileState != null && obj.FileState != null && !obj.FileState.Equals(m_FileState)) { return false; }

                return true;
            }

            return false;
        }

        /// <summary>
        /// FilePath
        /// </summary>
        public FilePath FilePath
        {
            get { return this.m_FilePath; }
            set { this.m_FilePath = value; }
        }

        /// <summary>
        /// OverWrite
        /// </summary>
        public String OverWrite
        {
            get { return this.m_OverWrite; }
            set { this.m_OverWrite = value; }
        }

        /// <summary>
        /// FileState
        /// </summary>
        public String FileState
        {
            get { return this.m_FileState; }
            set { this.m_FileState = value; }
        }
    }
}
