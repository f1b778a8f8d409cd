/*
 * Request model for logging a user out. It carries one ApplicationRegistration on top of the XML
 * handling inherited from DataModelsBase. XmlSerialize and XmlDeserialize forward to the base
 * class, and XmlDeserialize casts the base result back to ReqUserLogout. Clone builds a fresh
 * instance and fills it through the member's own Clone. Equals compares that single member and
 * counts two nulls as equal.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS
{
    /// <summary>
    /// ユーザーログアウト要求
    /// </summary>
    /// <remarks>
    /// 事象パス「ReqUserLogout」
    /// </remarks>
    public class ReqUserLogout : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// The constructor sets this explicitly to null, which is a valid state. Clone and Equals
        /// both branch on it before touching the object.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// ReqUserLogoutクラスのインスタンスを初期化する。
        /// </summary>
        public ReqUserLogout ()
        {
            //初期化
            m_ApplicationRegistration  = null;
        }

        /// <summary>
        /// このインスタンスのXMLシリアライズを行う。
        /// </summary>
        /// <returns>XML形式の文字列</returns>
        public string XmlSerialize ()
        {
            // Only the base implementation runs; nothing here adds to or changes the XML it
            // produces.
            return base.XmlSerialize ();
        }

        /// <summary>
        /// 渡された文字列のXMLデシリアライズを行い返す。
        /// </summary>
        /// <returns>デシリアライズされたインスタンス</returns>
	    /// <param name="s">デシリアライズ対象文字列</param>
        public ReqUserLogout XmlDeserialize (string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result passes through as null.
            return (ReqUserLogout)base.XmlDeserialize (s);
        }

        /// <summary>
        /// 内容をコピーしたインスタンスを返します。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        public ReqUserLogout Clone ()
        {
            //生成
            ReqUserLogout retInfo = new ReqUserLogout ();

            //内容の複写
            if (this.m_ApplicationRegistration != null) {
                // ApplicationRegistration is the only member carried over. When the source member
                // is null, the copy keeps the null its constructor set.
                retInfo.ApplicationRegistration = this.m_ApplicationRegistration.Clone ();
            }
            return retInfo;
        }

        /// <summary>
        /// 内容が一致するかを返す
        /// </summary>
        /// <returns>true 一致する
        /// false 不一致</returns>
	    /// <param name="obj">比較対象 ReqUserLogout</param>
        public bool Equals (ReqUserLogout obj)
        {
            // This overload takes a ReqUserLogout and does not override Object.Equals, so
            // object-typed calls keep reference semantics.
            if (obj != null) {
                //メンバの比較
                //ApplicationRegistration
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)||(m_ApplicationRegistration !=null && obj.ApplicationRegistration == null)) {
                    // One side has a registration and the other does not, so they differ.
                    return false;
                } else if ((m_ApplicationRegistration != null)&&(obj.ApplicationRegistration != null)) {
                    // The comparison is delegated to ApplicationRegistration.Equals, called on the
                    // argument's member with this instance's member as the parameter.
                    if (!obj.ApplicationRegistration.Equals (this.m_ApplicationRegistration)) {
                        return false;
                    }
                }
                //すべて一致
                return true;
            } else {
                // A null argument is never equal.
                return false;
            }
        }


        /// <summary>
        /// アプリケーション識別情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration {
            get{return m_ApplicationRegistration;}
            set{this.m_ApplicationRegistration = value;}
        }
    }
}
