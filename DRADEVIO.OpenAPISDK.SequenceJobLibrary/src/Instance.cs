/*
 * Creates objects from a type name by reflection and views an array object as Object[].
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    class Instance
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Object Create(string name)
        {
            Type type;
            try
            {
                // An unknown or unresolvable name makes Type.GetType return null, which is passed
                // back to the caller.
                type = System.Type.GetType(name);
                if (type == null)
                {
                    return null;
                }
                // The argument list is null, so only a parameterless constructor can match. Any
                // exception, such as no such constructor, is caught and becomes a null result.
                return type.InvokeMember(
                    null, System.Reflection.BindingFlags.CreateInstance, null, null, null);

            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Separate
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public Object[] Separate(Object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // Null or non-array input gives null. An array comes back as the same instance, not a
            // copy.
            if (!obj.GetType().IsArray)
            {
                return null;
            }

            return (Object[])obj;
        }
    }
}
