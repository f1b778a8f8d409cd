using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{ 
    //パブリックメソッドのあるクラス
    public class Instance
    {
        //コンストラクタ
        public Instance()
        {
        }
        
        //**********************************************************************
        // メソッド名	：Create
        // 機能概要		：引数に指定された名前空間のクラスのインスタンスを作成する
        // 引数	string name			名前空間の名前
        // 戻り値	object		作成したオブジェクト
        //**********************************************************************
        #region public method Create(string name)

        public object Create(string name)
        {
            // Any failure while resolving or constructing the type is swallowed, so callers see
            // null both for an unknown name and for a constructor that threw.
            try
            {
                // Type.GetType without an assembly-qualified name only searches the calling
                // assembly and mscorlib, so types elsewhere resolve to null here.
                Type ty = Type.GetType(name);
                if (ty == null)
                {
                    return (null);
                }
                // Calls the public parameterless constructor; a type without one throws, and the
                // catch turns that into null.
                return ty.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
            }
            return null;
        }
        #endregion
        //**********************************************************************
        // メソッド名	：Separate
        // 機能概要		：引数に指定されたオブジェクトを配列に分割して返す
        // 引数	object obj			オブジェクト
        // 戻り値	object[]		分割した配列
        //**********************************************************************
        #region public method Separate(object obj) 
        public object[] Separate(object obj)
        {
            if (obj == null)
            { return (null); }

            // Non-array input gives null rather than a one-element array, so callers must check
            // for null.
            if (!obj.GetType().IsArray)
            { return (null); }

            // A value-type array such as int[] is copied element by element.
            return (obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array)obj)));
        }
        #endregion
    }
}
