/*
 * Pairs an Index string with a UriInfo string and provides a copy and a null-aware comparison over
 * both fields. Clone and Equals list the same two fields, so a field added later belongs in both
 * to keep a clone equal to its source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// 印刷機能情報要素のPrinterUriのクラス
    /// </summary>
    public class PrinterUri
    {
        #region メンバ変数
        // Deviceのソースコードではファイル中で記述されているので、
        // 他クラスを継承していないメタデータ処理用のクラスは
        // その継承と共にファイル中で記述する。
        /// <summary>
        /// Index
        /// </summary>
        private string m_Index;

        /// <summary>
        /// UriInfo
        /// </summary>
        private string m_UriInfo;
        #endregion
        #region -- 初期化 --
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrinterUri()
        { }
        #endregion

        #region -- メソッド --

        /// <summary>
        /// クローンを生成する
        /// </summary>
        /// <returns>作成されたコピー</returns>
        public PrinterUri Clone()
        {
            // Both fields are strings, so copying the references gives an independent clone:
            // assigning a new value on either object leaves the other unchanged.
            PrinterUri ret = new PrinterUri();
            ret.Index = this.m_Index;
            ret.UriInfo = this.m_UriInfo;

            return ret;
        }

        /// <summary>
        /// 指定したオブジェクトと等しいかどうかを判断する
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>等しいかの判断結果
        /// true: 等しい 
        /// false: 等しくない</returns>
        public bool Equals(PrinterUri obj)
        {
            // A null argument gives false. Each field must be null on both sides or equal text on
            // both sides. For example, Index "1" against null returns false, and null against null
            // continues to UriInfo.
            if (null != obj)
            {
                // Index is compared as text, so "2" and "02" do not match.
                if ((null == this.m_Index && null != obj.Index)
                    || (null != this.m_Index && null == obj.Index))
                {
                    return false;
                }
                else if (null != this.m_Index && null != obj.Index
                        && !obj.Index.Equals(this.m_Index))
                {
                    return false;
                }
                // UriInfo is compared exactly, with letter case significant, so two spellings of
                // the same address that differ in case are unequal here.
                if ((null == this.m_UriInfo && null != obj.UriInfo)
                    || (null != this.m_UriInfo && null == obj.UriInfo))
                {
                    return false;
                }
                else if (null != this.m_UriInfo && null != obj.UriInfo
                        && !obj.UriInfo.Equals(this.m_UriInfo))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Reached only when Index and UriInfo both matched.
            return true;
        }

        #endregion

        #region -- プロパティ --
        /// <summary>
        /// Indexのプロパティ
        /// </summary>
        public string Index
        {
            get
            {
                return this.m_Index;
            }
            set
            {
                this.m_Index = value;
            }
        }
        /// <summary>
        /// UriInfoのプロパティ
        /// </summary>
        public string UriInfo
        {
            get
            {
                return this.m_UriInfo;
            }
            set
            {
                this.m_UriInfo = value;
            }
        }
        #endregion
    }
}
