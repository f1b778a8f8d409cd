/*
 * String constants for the NACK status "2", error-info code "1" and error texts.
 * RESPONSE_PROCESS_NOT_REGISTERED here has a period before the escaped colon.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class ConstString
    {
        public const string RESPONSE_PROCESS_NOT_REGISTERED = "The event handler is not registered.\\:";
        public const string NACK = "2";
        public const string ERRORINFO_CODE = "1";
        public const string APPLICATION_ERROR_DESCRIPTION = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\";
    }
}
