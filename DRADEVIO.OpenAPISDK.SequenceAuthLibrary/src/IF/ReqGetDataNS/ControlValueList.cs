/*
 * Pairs a string ID with an optional ValueListList child and supports deep copy and structural
 * comparison. Clone copies the ID reference and clones the child only when it is present, so the
 * copy never shares the child object. Equals checks ID first, then the child, handing the child
 * comparison to ValueListList's own Equals; null on both sides counts as equal, null on one side
 * as unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS
{
    ///<summary>ControlValueList要素で使用されるデータモデルクラス</summary>
    public class ControlValueList
    {
        ///<summary>ID要素</summary>
        private string m_ID;
        ///<summary>ValueListList要素</summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueListList m_ValueListList;

        ///<summary>コンストラクタ</summary>
        public ControlValueList()
        {
            //属性の初期化
            m_ValueListList = null;
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public ControlValueList Clone()
        {
            ControlValueList dest
                = new ControlValueList();
            dest.ID = m_ID;
            // A null child stays null in the copy, so no call is made on a null reference.
            if (m_ValueListList != null)
                dest.ValueListList = m_ValueListList.Clone();

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="ControlValueList"/>に合わせて上書きします。
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns>
        /// 比較結果の真偽
        /// <list type="bullet">
        /// <item>
        /// <description><c>true</c>:適合</description>
        /// </item>
        /// <item>
        /// <description><c>false</c>:非適合</description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(ControlValueList obj)
        {
            // A null argument skips all checks and returns false.
            if (obj != null)
            {
                // An ID nullness mismatch fails before the child is looked at.
                if ((m_ID == null) && (obj.ID != null)
                || (m_ID != null) && (obj.ID == null))
                {
                    return false;
                }
                if ((m_ID != null) && (obj.ID != null))
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                // A child present on only one side makes the instances unequal.
                if ((m_ValueListList == null) && (obj.ValueListList != null)
                || (m_ValueListList != null) && (obj.ValueListList == null))
                {
                    return false;
                }
                else
                {
                    if ((m_ValueListList != null) && (obj.ValueListList != null))
                    {
                        // Called on obj's child with this child as argument, so the result follows
                        // ValueListList's Equals rules.
                        if (!obj.ValueListList.Equals(m_ValueListList))
                        {
                            return false;
                        }
                    }
                }
                return true; 
            }
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>ID</c>属性を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>ID属性の値</para>
        /// </value>
        
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueListList" />が格納されている<c>ValueListList</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueListList" />の参照/設定</para>
        /// <para>ValueListList要素の値</para>
        /// </value>
        
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueListList ValueListList
        {
            get { return m_ValueListList; }
            // The setter stores the given reference, so unlike Clone it shares the child object
            // with the caller.
            set { m_ValueListList = value; }
        }

    }
}
