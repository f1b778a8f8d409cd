using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Instanceクラスは、実行時に指定されたクラスのインスタンスを生成するクラス。
    /// 通常、該当クラスのオブジェクトはジェネリック型戻り値として返却する
    /// ただし、対象のMFPでPull API未対応の場合などでは、nullを返却している
    /// </summary>
    class Instance
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// 所望のクラスを生成して返却する
        /// 生成に失敗した場合はnullを返却し、例外機能は利用していない
        /// </summary>
        /// <param name="name">インスタンスを生成したいクラスの名称（フルネーム）/typeof(クラス).FullNameを指定すること</param>
        /// <returns>指定されたクラスのインスタンス</returns>
        public object Create(string name)
        {
            // Every failure, whether a missing type, no public parameterless constructor, or a
            // constructor that throws, becomes a null return here, so callers must check for null
            // and never see the cause.
            try
            {
                // Type.GetType with a bare full name only searches the calling assembly and
                // mscorlib; a type in another assembly needs an assembly-qualified name or it
                // yields null.
                Type t = Type.GetType(name);

                if (t == null)
                	return null;
                // CreateInstance with no arguments invokes the public parameterless constructor.
                return t.InvokeMember(null,
                                    System.Reflection.BindingFlags.CreateInstance,
                                    null,
                                    null,
                                    null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// インスタンスをアレイに変換して各要素を分解する
        /// </summary>
        /// <param name="obj">Create関数で生成したジェネリック型戻り値(Create関数の戻り値)</param>
        /// <returns>分解済みジェネリック型戻り値</returns>
        public object[] Separate(object obj)
        {
            if (obj == null)
                return null;
            // Only array instances pass; a single object, even a non-null one, yields null rather
            // than a one-element array.
            if (!obj.GetType().IsArray)
                return null;
            // Arrays of reference types are cast through array covariance; value-type and
            // multi-dimensional arrays are copied element by element.
            object[] O = obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array)obj));
            return O;
        }
    }
}
