/*
 * Creates objects by type name and turns any array into an object array, giving null instead of
 * throwing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library
{
    /// <summary>
    /// Creates this library's types by full name, for the sequence library's value copy.
    /// </summary>
    public class Instance
    {
        public object Create(string name)
        {
            try
            {
                // Without an assembly name, Type.GetType finds only types in the calling assembly
                // or the core library.
                Type type = Type.GetType(name);
                if (null == type)
                {
                    return (null);
                }
                return (Activator.CreateInstance(type));
            }
            catch
            {
                return (null);
            }
        }

        public object[] Separate(object obj)
        {
            if (null == obj || false == obj.GetType().IsArray)
            {
                return (null);
            }
            // Reference-type arrays such as string[] come back as the same array. Value-type
            // arrays like int[] {1, 2} become a new boxed object[].
            return (obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array)obj)));
        }
    }
}
