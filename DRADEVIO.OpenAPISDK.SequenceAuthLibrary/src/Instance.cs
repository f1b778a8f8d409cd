using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    internal class Instance
    {
        /// <summary>
        /// constructor
        /// </summary>
        public Instance() {
            // 処理なし
            // none
        }
        /// <summary>
        /// Returns null both when the type name cannot be resolved and when construction throws.
        /// Callers therefore cannot tell those two failures apart.
        /// </summary>
        public object Create(string name) {
            try {
                Type t = Type.GetType(name);
                if (t == null) {
                    return null;
                }

                // CreateInstance with no arguments needs a public parameterless constructor. Any
                // exception it raises is caught below.
                object o = t.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);

                return o;
            }
            catch {
                return null;
            }
        }
        /// <summary>
        /// Returns null for null input and for anything that is not an array.
        /// </summary>
        public object[] Separate(object obj) {
            if (obj == null) {
                return null;
            }

            if (!obj.GetType().IsArray) {
                return null;
            }

            // Arrays of reference types are cast through array covariance; value-type and
            // multi-dimensional arrays are copied element by element.
            object[] o = obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array)obj));

            return o;
        }
    }
}
