/*
 * Holds an error code and description as plain strings, with a shallow copy and field-by-field
 * comparison.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }

        public ErrorInfo Clone()
        {
            return (ErrorInfo)MemberwiseClone();
        }

        public bool Equals(ErrorInfo obj)
        {
            // Two null codes or descriptions count as equal.
            return obj != null && obj.Code == Code && obj.Description == Description;
        }
    }
}
