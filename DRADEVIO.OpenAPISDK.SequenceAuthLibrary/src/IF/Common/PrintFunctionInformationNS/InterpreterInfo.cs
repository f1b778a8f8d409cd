/*
 * Holds four independent string fields, LangFamily, LangLevel, LangVersion and LangDescription,
 * with no checks on their content, plus Clone and Equals over them. Clone copies each reference,
 * which is a full value copy because strings cannot change, and Equals compares field by field in
 * declaration order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// This class is InterpreterInfo information type.
    /// </summary>
    public class InterpreterInfo
    {
        /// <summary>LangFamily information</summary>
        private String m_LangFamily;
        /// <summary>LangLevel information</summary>
        private String m_LangLevel;
        /// <summary>LangVersion information</summary>
        private String m_LangVersion;
        /// <summary>LangDescription information</summary>
        private String m_LangDescription;

        /// <summary>Constructor</summary>
        public InterpreterInfo()
        {
        }

        /// <summary>clone method</summary>
        /// <returns>InterpreterInfo class object</returns>
        public InterpreterInfo Clone()
        {
            // No field is validated or converted; nulls copy as nulls.
            InterpreterInfo ret = new InterpreterInfo();
            ret.LangFamily = m_LangFamily;
            ret.LangLevel = m_LangLevel;
            ret.LangVersion = m_LangVersion;
            ret.LangDescription = m_LangDescription;
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(InterpreterInfo obj)
        {
            // A null argument gives false. Fields are checked in order family, level, version,
            // description, returning false at the first where only one side is null or the strings
            // differ; two nulls count as equal. For example, two objects alike except that
            // LangVersion is null on one and set on the other return false at the version check,
            // before the description is looked at.
            if (obj != null)
            {
                if ((m_LangFamily == null && obj.LangFamily != null) || (m_LangFamily != null && obj.LangFamily == null)) return false;
                if (m_LangFamily != null && obj.LangFamily != null) if (!obj.LangFamily.Equals(this.m_LangFamily)) return false;
                if ((m_LangLevel == null && obj.LangLevel != null) || (m_LangLevel != null && obj.LangLevel == null)) return false;
                if (m_LangLevel != null && obj.LangLevel != null) if (!obj.LangLevel.Equals(this.m_LangLevel)) return false;
                if ((m_LangVersion == null && obj.LangVersion != null) || (m_LangVersion != null && obj.LangVersion == null)) return false;
                if (m_LangVersion != null && obj.LangVersion != null) if (!obj.LangVersion.Equals(this.m_LangVersion)) return false;
                if ((m_LangDescription == null && obj.LangDescription != null) || (m_LangDescription != null && obj.LangDescription == null)) return false;
                if (m_LangDescription != null && obj.LangDescription != null) if (!obj.LangDescription.Equals(this.m_LangDescription)) return false;
                // Reached only when all four fields matched, so two freshly built objects, with
                // every field null, are equal.
                return true;
            }
            return false;
        }

        #region Property
        /// <summary>Property: Language Family</summary>
        public String LangFamily { get { return this.m_LangFamily; } set { this.m_LangFamily = value; } }
        /// <summary>Property: Language Level</summary>
        public String LangLevel { get { return this.m_LangLevel; } set { this.m_LangLevel = value; } }
        /// <summary>Property: Language Version</summary>
        public String LangVersion { get { return this.m_LangVersion; } set { this.m_LangVersion = value; } }
        /// <summary>Property: Language Description</summary>
        public String LangDescription { get { return this.m_LangDescription; } set { this.m_LangDescription = value; } }
        #endregion
    }
}
