/*
 * Result pairs a result code with optional ErrorInfo; both classes copy themselves with
 * MemberwiseClone and compare field by field.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS
{
    public class Result
    {
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }

        /// <summary>
        /// The copy gets its own ErrorInfo, so changing the copy's error code leaves the original
        /// untouched; a null ErrorInfo stays null.
        /// </summary>
        public Result Clone()
        {
            Result ret = (Result)MemberwiseClone();
            if (ErrorInfo != null)
            {
                ret.ErrorInfo = (ErrorInfo)ErrorInfo.Clone();
            }
            return ret;
        }

        /// <summary>
        /// An overload, not an override, so object.Equals and hash-based collections still compare
        /// references; two Results with ResultInfo "2" and equal Code and Description are equal
        /// here.
        /// </summary>
        public bool Equals(Result obj)
        {
            return obj != null && obj.ResultInfo == ResultInfo && (ErrorInfo == null ? obj.ErrorInfo == null : ErrorInfo.Equals(obj.ErrorInfo));
        }
    }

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
            return obj != null && obj.Code == Code && obj.Description == Description;
        }
    }
}
