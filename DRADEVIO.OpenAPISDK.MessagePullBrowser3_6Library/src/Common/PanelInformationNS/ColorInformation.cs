/*
 * Holds two nullable strings, Color and Depth, with Clone and Equals helpers. Clone copies both
 * values into a new instance. Equals checks Color first and then Depth. It returns false at the
 * first field whose null state or text differs, and true only when both match. Two instances with
 * both fields null are therefore equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS
{
#region ColorInformation
    /// <summary>
    /// ColorInformation
    /// </summary>
    public class ColorInformation
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        ///     カラーの対応
        /// </summary>
        private string m_Color;
        
        /// <summary>
        ///     階調
        /// </summary>
        private string m_Depth;


        #endregion

        #region コンストラクタ

        /// <summary>
        /// ColorInformationの初期化
        /// </summary>
        public ColorInformation()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>ColorInformation のインスタンス</returns>
        public ColorInformation Clone()
        {
            // 自身のクローンを作る
            ColorInformation target = new ColorInformation();
            // Both fields start null when not set, and null is copied over unchanged.
            target.Color = this.m_Color;
            target.Depth = this.m_Depth;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">ColorInformation</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(ColorInformation obj)
        {
            // A null argument is never equal, even if both fields here are null.
            if (obj != null)
            {

                // Color's null state must match: set against unset is a mismatch, while unset on
                // both sides moves on to the next check.
                if (((this.m_Color == null) && (obj.Color != null)) ||
                    ((this.m_Color != null) && (obj.Color == null)))
                { return false; }
                // Both Colors set: ordinal, case-sensitive text comparison decides; any difference
                // ends the comparison before Depth is looked at.
                if ((this.m_Color != null) && (obj.Color != null) &&
                    (!obj.Color.Equals(this.m_Color)))
                { return false; }
                // Same null-state rule for Depth, reached only after Color matched.
                if (((this.m_Depth == null) && (obj.Depth != null)) ||
                    ((this.m_Depth != null) && (obj.Depth == null)))
                { return false; }
                // Both Depths set: they must be identical text, so "8" and "08" are unequal.
                if ((this.m_Depth != null) && (obj.Depth != null) &&
                    (!obj.Depth.Equals(this.m_Depth)))
                { return false; }


                // Reached only when both fields matched, either both null or with identical text.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Color
        /// </summary>
        public string Color
        {
            set { this.m_Color = value; }
            get { return this.m_Color; }
        }

        /// <summary>
        /// Depth
        /// </summary>
        public string Depth
        {
            set { this.m_Depth = value; }
            get { return this.m_Depth; }
        }
        #endregion
    }
#endregion
}
