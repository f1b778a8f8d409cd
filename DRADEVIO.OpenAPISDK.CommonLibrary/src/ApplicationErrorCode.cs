/*
 * Holds the error-info code as a string constant; the private constructor stops the class from
 * being instantiated.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class ApplicationErrorCode
    {
        public const string ERRORINFO_CODE = "1";

        private ApplicationErrorCode()
        {
        }
    }
}
