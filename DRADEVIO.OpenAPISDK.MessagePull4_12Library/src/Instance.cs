/*
 * Reflection helpers. Create builds an object from a type name through its parameterless
 * constructor and returns null on any failure. Separate turns any array into an object[].
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library
{
    /// <summary>
    /// シーケンスライブラリの CopyValue のために、このライブラリの型を名前から作ります。
    /// </summary>
    public class Instance
    {
        public object Create(string name)
        {
            try
            {
                // アセンブリ名の無い名前は、このアセンブリと mscorlib だけから探す
                Type type = Type.GetType(name);
                if (type == null)
                {
                    return null;
                }
                // Any constructor failure, including a missing parameterless constructor, is
                // caught below and becomes null.
                return type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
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
            // Arrays of reference types come back as the same object through array covariance;
            // value-type arrays such as int[] are boxed into a new object[].
            return obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array)obj));
        }
    }
}
