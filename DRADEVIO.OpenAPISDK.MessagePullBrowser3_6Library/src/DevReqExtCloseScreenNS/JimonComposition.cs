/*
 * Wraps a single string value, with a shallow copy and an equality check that gives false for a
 * null argument.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    public class JimonComposition
    {
        public string Value { get; set; }

        public JimonComposition Clone()
        {
            return (JimonComposition)MemberwiseClone();
        }

        public bool Equals(JimonComposition obj)
        {
            return obj != null && obj.Value == Value;
        }
    }
}
