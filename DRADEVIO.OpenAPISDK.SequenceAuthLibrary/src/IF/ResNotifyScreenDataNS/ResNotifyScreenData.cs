/*
 * Response model for the screen-data notification. It carries a single Result over the XML
 * handling inherited from DataModelsBase. Serialization forwards to the base class, and
 * deserialization casts the base result back to ResNotifyScreenData. Clone copies the Result
 * through its own Clone. Equals compares only that member and treats two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyScreenDataNS
{
    /// <summary>
    /// データ情報設定通知
    /// </summary>
    /// <remarks>
    /// 事象パス「ResNotifyScreenData」
    /// </remarks>
    public class ResNotifyScreenData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// The constructor explicitly sets this to null. Clone and Equals test for null before
        /// calling into it.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result
                                                        m_Result;

        /// <summary>
        /// ResNotifyScreenDataクラスのインスタンスを初期化する。
        /// </summary>
        public ResNotifyScreenData ()
        {
            //初期化
            m_Result  = null;
        }

        /// <summary>
        /// このインスタンスのXMLシリアライズを行う。
        /// </summary>
        /// <returns>XML形式の文字列</returns>
        public string XmlSerialize ()
        {
            // Delegates entirely to DataModelsBase; no extra handling happens here.
            return base.XmlSerialize ();
        }

        /// <summary>
        /// 渡された文字列のXMLデシリアライズを行い返す。
        /// </summary>
        /// <returns>デシリアライズされたインスタンス</returns>
	    /// <param name="s">デシリアライズ対象文字列</param>
        public ResNotifyScreenData XmlDeserialize (string s)
        {
            // An object of another type from the base makes the cast throw InvalidCastException. A
            // null result is returned as null.
            return (ResNotifyScreenData)base.XmlDeserialize (s);
        }

        /// <summary>
        /// 内容をコピーしたインスタンスを返します。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        public ResNotifyScreenData Clone ()
        {
            //生成
            ResNotifyScreenData retInfo = new ResNotifyScreenData ();

            //内容の複写
            if (this.m_Result != null) {
                // Result is copied by calling Result.Clone on the source's value. It is the only
                // member handled.
                retInfo.Result = this.m_Result.Clone ();
            }

            // If the source Result was null, the copy's Result remains null from its constructor.
            return retInfo;
        }

        /// <summary>
        /// 内容が一致するかを返す
        /// </summary>
        /// <returns>true 一致する
        /// false 不一致</returns>
	    /// <param name="obj">比較対象 ResNotifyScreenData</param>
        public bool Equals (ResNotifyScreenData obj)
        {
            // This is an overload for ResNotifyScreenData, not an override of Object.Equals.
            if (obj != null) {
                //メンバの比較
                //Result
                if ((m_Result == null && obj.Result != null)||(m_Result !=null && obj.Result == null)) {
                    // Exactly one side has a Result, so the instances differ.
                    return false;
                } else if ((m_Result != null)&&(obj.Result != null)) {
                    // Both sides have a Result. The decision is left to Result.Equals, invoked on
                    // the argument's Result.
                    if (!obj.Result.Equals (m_Result)) {
                        return false;
                    }
                }
                //すべて一致
                return true;
            } else {
                // Comparing with null always yields false.
                return false;
            }
        }

        /// <summary>
        /// 結果
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result Result {
            get{return m_Result;}
            set{this.m_Result = value;}
        }
    }
}
