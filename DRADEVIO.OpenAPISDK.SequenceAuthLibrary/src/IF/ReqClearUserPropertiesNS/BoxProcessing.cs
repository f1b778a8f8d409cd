using System;
using System.Resources;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS
{
    //*************************************************************************
    /// <summary>
    /// ボックス処理内容
    /// </summary>
    /// <remarks>
    /// ボックス処理内容
    /// </remarks>
    //*************************************************************************
    public class BoxProcessing
    {
        //	private変数定義
        /// <summary>
        /// ボックス処理内容の ジョブカードの種類
        /// </summary>
        /// <remarks>ボックス処理内容の ジョブカードの種類</remarks>
        private string m_Type;

        //	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// BoxProcessingクラスのインスタンスを初期化します。
        /// </remarks>
        public BoxProcessing()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>BoxProcessingクラスのインスタンス</returns>
        public BoxProcessing Clone() {
            // Type is a string, so this shallow copy is complete.
            BoxProcessing clone = new BoxProcessing();
            clone.Type = this.m_Type;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数で渡されたオブジェクトと比較し、等しいかどうかを
        /// 判断します。
        /// null値を含むすべてのプロパティが等しい場合のみ、
        /// 引数で渡されたオブジェクトと等しいと判定されます。
        /// </remarks>
        public bool Equals(BoxProcessing obj) {

            if (obj != null) {
                // Type
                if (m_Type == null && obj.Type != null ||
                    m_Type != null && obj.Type == null) { 
                    return false;
                }
                // The comparison is ordinal and case-sensitive.
                if (m_Type != null && obj.Type != null && 
                    !(obj.Type.Equals(m_Type))) { 
                    return false;
                }
                return true;
            }
            return false;
        }

        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// ボックス処理内容の ジョブカードの種類
        /// </summary>
        /// <remarks>ボックス処理内容の ジョブカードの種類</remarks>
        ///***************************************************************************
        public string Type
        {
        	get { return m_Type;  }
        	set { m_Type = value; }
        }
    }
}
