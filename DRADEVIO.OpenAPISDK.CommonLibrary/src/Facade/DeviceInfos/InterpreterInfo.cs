/*
 * Describes one print interpreter as an immutable record: file format, level, version and
 * description are set once by the constructor and only read afterwards. Level and version are
 * plain strings, kept as text exactly as supplied.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// インタプリタ情報を格納します。
    /// </summary>
    public class InterpreterInfo
    {
        /// <summary>
        /// ファイル形式名
        /// </summary>
        private PrintFileFormatType m_FileFormat;

        /// <summary>
        /// レベル
        /// </summary>
        private string m_Level;

        /// <summary>
        /// バージョン
        /// </summary>
        private string m_Version;

        /// <summary>
        /// 説明
        /// </summary>
        private string m_Description;

        /// <summary>
        /// Stores the four values without any checks. Null or empty strings are kept and returned
        /// unchanged, and an undefined PrintFileFormatType value is kept too.
        /// </summary>
        public InterpreterInfo(PrintFileFormatType fileFormat, string level, string version, string description)
        {
            m_FileFormat = fileFormat;
            m_Level = level;
            m_Version = version;
            m_Description = description;
        }

        /// <summary>
        /// ファイル形式名
        /// </summary>
        public PrintFileFormatType FileFormat
        {
            get
            {
                return m_FileFormat;
            }
        }
        /// <summary>
        /// レベル
        /// </summary>
        public string Level
        {
            get
            {
                return m_Level;
            }
        }
        /// <summary>
        /// バージョン
        /// </summary>
        public string Version
        {
            get
            {
                return m_Version;
            }
        }
        /// <summary>
        /// 説明
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
        }
    }
}
