/*
 * Version header carried by every message model, with value equality and a copy method.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }

        public FunctionVersion Clone()
        {
            // A shallow copy. All fields are strings, so the copy shares no state that can be
            // changed.
            return (FunctionVersion)MemberwiseClone();
        }

        public bool Equals(FunctionVersion obj)
        {
            // Strings are compared exactly, so a Minor of "0" does not equal "00". This is an
            // overload and not an override of Equals(object), so == and hashed collections still
            // compare by reference.
            return obj != null && obj.ApplicationType == ApplicationType && obj.Major == Major && obj.Minor == Minor && obj.Special == Special;
        }
    }
}
