/*
 * Shapes a log-file creation response, a function version and the shared result, read and written
 * through DataModelsBase.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtCreateLogFileNS
{
    public class AppResExtCreateLogFile : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the base result to this type. XML that deserializes to another type throws
        /// InvalidCastException, and a null result stays null; callers must use the returned
        /// object.
        /// </summary>
        public new AppResExtCreateLogFile XmlDeserialize(string s)
        {
            return (AppResExtCreateLogFile)base.XmlDeserialize(s);
        }
    }
}
