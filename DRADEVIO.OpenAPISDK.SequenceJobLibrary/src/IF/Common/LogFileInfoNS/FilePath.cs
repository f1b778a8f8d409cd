/*
 * Holds an optional IPv4 path and an optional IPv6 path, and gives a member-wise copy and a value
 * comparison over both by passing the work to each path type's own Clone and Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogFileInfoNS
{
    public class FilePath
    {

        private V4Path m_V4Path;
        private V6Path m_V6Path;

        #region method
        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns>Cloned instance</returns>
        public FilePath Clone()
        {
            FilePath target = new FilePath();

            // A null path stays null in the copy, and each set path is copied through its own
            // Clone rather than shared by reference.
            if (this.m_V4Path != null) { target.V4Path = this.m_V4Path.Clone(); }
            if (this.m_V6Path != null) { target.V6Path = this.m_V6Path.Clone(); }

            return target;
        }

        /// <summary>
        /// Null on only one side means not equal. When both are set, each path's own Equals
        /// decides.
        /// </summary>
        public bool Equals(FilePath obj)
        {
            // A null argument gives false, while two objects whose paths are both null compare
            // equal.
            if (null != obj)
            {
                if (null == this.m_V4Path && null != obj.V4Path || null != this.m_V4Path && null == obj.V4Path) { return false; }
                // The one-side-null test above runs first, so this line is reached only when both
                // paths are set, and the path's Equals never gets a null argument.
                if (null != this.m_V4Path && null != obj.V4Path) { if (!obj.V4Path.Equals(this.m_V4Path)) { return false; } }

                if (null == this.m_V6Path && null != obj.V6Path || null != this.m_V6Path && null == obj.V6Path) { return false; }
                if (null != this.m_V6Path && null != obj.V6Path) { if (!obj.V6Path.Equals(this.m_V6Path)) { return false; } }

                return true;
            }

            return false;
        }
        #endregion

        #region property
        public V4Path V4Path
        {
            get { return m_V4Path; }
            set { m_V4Path = value; }
        }

        public V6Path V6Path
        {
            get { return m_V6Path; }
            set { m_V6Path = value; }
        }

        #endregion
    }
}
