using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    /// <summary>
    /// Creates this library's types by full name, for the sequence library's CopyValue.
    /// </summary>
    public class Instance
    {
        public object Create(string name)
        {
            try
            {
                // A name without the assembly part is looked up in this assembly and mscorlib only.
                Type type = Type.GetType(name);
                return type == null ? null : type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        public object[] Separate(object obj)
        {
            return (obj != null && obj.GetType().IsArray) ? (obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array)obj))) : null;
        }
    }
}
