/*
 * Holds a screen identifier as one nullable string and gives it copy and value comparison. Clone
 * returns a new Screen with the same ID. Equals compares two instances by that ID alone, and
 * treats two null IDs as a match.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS
{
    /// <summary>
    /// 画面
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// Backing field for ID. The constructor assigns nothing, so it stays null until the setter
        /// runs.
        /// </summary>
        private string                                  m_ID;
        /// <summary>
        /// インスタンスの初期化
        /// </summary>
        public Screen()
        {
        }
        /// <summary>
        /// 内容をコピーしたインスタンスを返します。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        public Screen Clone()
        {
            //生成
            Screen retInfo = new Screen();

            //内容の複写
            retInfo.ID = this.m_ID;
            // Copying the string reference gives an independent copy, because .NET strings are
            // immutable.
            return retInfo;
        }
        /// <summary>
        /// 内容が一致するかを返す
        /// </summary>
        /// <returns>true 一致する
        /// false 不一致</returns>
        /// <param name="obj">比較対象 Screen</param>
        public bool Equals(Screen obj)
        {
            // This overload takes a Screen and does not override Object.Equals. A call made
            // through an object-typed reference still uses reference equality.
            if (obj != null)
            {
                //メンバの比較
                //ID
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    // Exactly one side is null, so the IDs cannot match.
                    return false;
                }
                else if ((m_ID != null) && (obj.ID != null))
                {
                    // Both IDs are non-null here. String.Equals(string) compares ordinally and is
                    // case-sensitive, so "a" and "A" differ.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                //すべて一致
                return true;
            }
            else
            {
                // A null argument never equals an existing instance.
                return false;
            }
        }
        /// <summary>
        /// 画面ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { this.m_ID = value; }
        }
    }
    
}
