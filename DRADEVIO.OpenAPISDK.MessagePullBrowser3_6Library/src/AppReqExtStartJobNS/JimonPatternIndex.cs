/*
 * Wraps one optional JimonPatternIndexValueList and gives it copy and comparison helpers. Clone
 * and Equals both pass the work to that list type's own Clone and Equals when a list is present.
 * So how deep the copy goes, and what makes two lists equal, is decided by that type. A missing
 * list stays missing in the clone and is equal only to another missing list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
#region JimonPatternIndex
    /// <summary>
    /// JimonPatternIndex
    /// </summary>
    public class JimonPatternIndex
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        /// JimonPatternIndexValueList
        /// </summary>
        private JimonPatternIndexValueList m_JimonPatternIndexValueList = null;


        #endregion

        #region コンストラクタ

        /// <summary>
        /// JimonPatternIndexの初期化
        /// </summary>
        public JimonPatternIndex()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>JimonPatternIndex のインスタンス</returns>
        public JimonPatternIndex Clone()
        {
            // 自身のクローンを作る
            JimonPatternIndex target = new JimonPatternIndex();
            // Without this guard, cloning an instance with no list would call Clone on null;
            // instead the new instance keeps a null list.
            if (this.m_JimonPatternIndexValueList != null)
            {
                // The clone receives whatever the list's own Clone returns, so how much it shares
                // with this instance depends on that method.
                target.JimonPatternIndexValueList = this.m_JimonPatternIndexValueList.Clone();
            }


            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">JimonPatternIndex</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(JimonPatternIndex obj)
        {
            // A null argument is never equal, whatever this instance holds.
            if (obj != null)
            {

                // One list present and the other absent is a mismatch; both absent is treated as
                // equal.
                if (((this.m_JimonPatternIndexValueList == null) && (obj.JimonPatternIndexValueList != null)) ||
                    ((this.m_JimonPatternIndexValueList != null) && (obj.JimonPatternIndexValueList == null)))
                { return false; }
                // Both present: the result comes from JimonPatternIndexValueList.Equals, called on
                // the argument's list with this list as its parameter.
                if ((this.m_JimonPatternIndexValueList != null) && (obj.JimonPatternIndexValueList != null) &&
                    (!obj.JimonPatternIndexValueList.Equals(this.m_JimonPatternIndexValueList)))
                { return false; }


                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// JimonPatternIndexValueList
        /// </summary>
        public JimonPatternIndexValueList JimonPatternIndexValueList
        {
            // Stores the given reference without copying, so this instance and the caller share
            // the same list object afterwards.
            set { this.m_JimonPatternIndexValueList = value; }
            get { return this.m_JimonPatternIndexValueList; }
        }
        #endregion
    }
#endregion
}
