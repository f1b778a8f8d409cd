using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Holds descriptive strings for one printer language interpreter. The 128-character limit in
    /// the field comments is not enforced here.
    /// </summary>
    public class InterpreterInfo
    {
        /// <summary>
        /// Get the supported printer description language family name.
        /// Valid Value : String of up to 128 characters.
        /// </summary>
        private string m_LangFamily;

        /// <summary>
        /// Get the printer description language level name
        /// Valid Value : String of up to 128 characters.
        /// </summary>
        private string m_LangLevel;

        /// <summary>
        /// Get the printer description language version name
        /// Valid Value : String of up to 128 characters.
        /// </summary>
        private string m_LangVersion;

        /// <summary>
        /// Get the printer description language description
        /// Valid Value : String of up to 128 characters.
        /// </summary>
        private string m_LangDescription;

        #region method
        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns>Cloned instance</returns>
        public InterpreterInfo Clone()
        {
            // Strings are immutable, so copying the references already gives an independent copy.
            InterpreterInfo target = new InterpreterInfo();

            target.LangFamily = this.m_LangFamily;
            target.LangLevel = this.m_LangLevel;
            target.LangVersion = this.m_LangVersion;
            target.LangDescription = this.m_LangDescription;

            return target;
        }

        /// <summary>
        /// Fields are compared in order, and the first mismatch returns false. Null on both sides
        /// counts as equal, and a null argument gives false.
        /// </summary>
        public bool Equals(InterpreterInfo obj)
        {
            if (null != obj)
            {
                if (null == this.m_LangFamily && null != obj.LangFamily || null != this.m_LangFamily && null == obj.LangFamily) { return false; }
                if (null != this.m_LangFamily && null != obj.LangFamily) { if (!obj.LangFamily.Equals(this.m_LangFamily)) { return false; } }

                if (null == this.m_LangLevel && null != obj.LangLevel || null != this.m_LangLevel && null == obj.LangLevel) { return false; }
                if (null != this.m_LangLevel && null != obj.LangLevel) { if (!obj.LangLevel.Equals(this.m_LangLevel)) { return false; } }

                if (null == this.m_LangVersion && null != obj.LangVersion || null != this.m_LangVersion && null == obj.LangVersion) { return false; }
                if (null != this.m_LangVersion && null != obj.LangVersion) { if (!obj.LangVersion.Equals(this.m_LangVersion)) { return false; } }

                if (null == this.m_LangDescription && null != obj.LangDescription || null != this.m_LangDescription && null == obj.LangDescription) { return false; }
                if (null != this.m_LangDescription && null != obj.LangDescription) { if (!obj.LangDescription.Equals(this.m_LangDescription)) { return false; } }

                return true;
            }

            return false;
        }
        #endregion

        #region property

            public string LangFamily
            {
                get { return m_LangFamily; }
                set { m_LangFamily = value; }
            }

            public string LangLevel
            {
                get { return m_LangLevel; }
                set { m_LangLevel = value; }
            }

            public string LangVersion
            {
                get { return m_LangVersion; }
                set { m_LangVersion = value; }
            }

            public string LangDescription
            {
                get { return m_LangDescription; }
                set { m_LangDescription = value; }
            }

        #endregion

    }
}
