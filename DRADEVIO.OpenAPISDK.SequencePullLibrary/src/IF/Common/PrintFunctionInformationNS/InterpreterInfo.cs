/*
 * Describes one interpreter by its language family, level, version and description, all kept as
 * strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// InterpreterInfo
    /// </summary>
    public class InterpreterInfo
    {
        public string LangFamily { get; set; }
        public string LangLevel { get; set; }
        public string LangVersion { get; set; }
        public string LangDescription { get; set; }
    }
}
