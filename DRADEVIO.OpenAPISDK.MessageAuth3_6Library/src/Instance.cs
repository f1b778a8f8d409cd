using System;

namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library
{
    /// <summary>
    /// Creates this library's IF types by full name and splits arrays of them, for the sequence
    /// library's CopyValue.
    /// </summary>
    public class Instance
    {
        public object Create(string name)
        {
            try
            {
                Type type = Type.GetType(name);
                return type == null ? null : Activator.CreateInstance(type);
            }
            catch
            {
                return null;
            }
        }

        public object[] Separate(object obj)
        {
            if (obj == null || !obj.GetType().IsArray)
            {
                return null;
            }
            return obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array)obj));
        }
    }
}
