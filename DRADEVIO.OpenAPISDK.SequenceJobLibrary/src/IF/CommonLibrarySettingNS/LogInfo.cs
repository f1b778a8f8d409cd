/*
 * Carries the logging settings: an output type code, an output folder and a maximum size. A copy
 * and a comparison cover all three. The constructor gives MaxSize its default, while OutputType
 * starts at 0 and OutputFolder at null. Clone and Equals walk the same three fields, so a new
 * setting has to be added to both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// ログファイル情報のクラス
    /// </summary>
    public class LogInfo
    {
        #region メンバ変数
        // Deviceのソースコードではファイル中で記述されているので、
        // 他クラスを継承していないメタデータ処理用のクラスは
        // その継承と共にファイル中で記述する。

        /// <summary>
        /// ログの出力タイプ（数値）
        /// 0:ログ出力しない。１：ログ単位で分割する。
        /// ２：ログサイズで分割する。
        /// </summary>
        private int m_OutputType;

        /// <summary>
        /// ログの出力フォルダ（文字列）
        /// </summary>
        private string m_OutputFolder;

        /// <summary>
        /// ログの最大サイズ（数値）
        /// 10(1～100の値)
        /// </summary>
        private int m_MaxSize;

        #endregion
        #region -- 初期化 --
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogInfo()
        {
            // Only MaxSize gets an explicit default. A fresh LogInfo therefore has OutputType 0,
            // OutputFolder null and MaxSize 10.
            m_MaxSize = 10;
        }
        #endregion

        #region -- メソッド --

        /// <summary>
        /// クローンを生成する
        /// </summary>
        /// <returns>作成されたコピー</returns>
        public LogInfo Clone()
        {
            // The constructor's default of 10 is overwritten by the next lines, so the clone
            // carries the source's MaxSize, not the default.
            LogInfo ret = new LogInfo();
            ret.OutputType = this.m_OutputType;
            ret.OutputFolder = this.m_OutputFolder;
            ret.MaxSize = this.m_MaxSize;

            return ret;
        }

        /// <summary>
        /// 指定したオブジェクトと等しいかどうかを判断する
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>等しいかの判断結果
        /// true: 等しい 
        /// false: 等しくない</returns>
        public bool Equals(LogInfo obj)
        {
            if (null != obj)
            {
                // OutputType and MaxSize are ints, so they are compared by value and cannot be
                // null.
                if (!obj.OutputType.Equals(this.m_OutputType))
                {
                    return false;
                }

                // The folder passes when it is null on both sides or the same text on both sides.
                // The comparison is exact, so a difference in letter case or a trailing separator
                // makes the settings unequal.
                if ((null == this.m_OutputFolder && null != obj.OutputFolder)
                    || (null != this.m_OutputFolder && null == obj.OutputFolder))
                {
                    return false;
                }
                else if (null != this.m_OutputFolder && null != obj.OutputFolder
                        && !obj.OutputFolder.Equals(this.m_OutputFolder))
                {
                    return false;
                }
                if (!obj.MaxSize.Equals(this.m_MaxSize))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Reached only when type, folder and size all matched.
            return true;
        }

        #endregion

        #region -- プロパティ --
        /// <summary>
        /// OutputTypeのプロパティ
        /// </summary>
        public int OutputType
        {
            get
            {
                return this.m_OutputType;
            }
            set
            {
                // The value is stored as given; nothing in this class limits it to the codes
                // listed in the field comment.
                this.m_OutputType = value;
            }
        }
        /// <summary>
        /// OutputFolderのプロパティ
        /// </summary>
        public string OutputFolder
        {
            get
            {
                return this.m_OutputFolder;
            }
            set
            {
                this.m_OutputFolder = value;
            }
        }

        /// <summary>
        /// MaxSizeのプロパティ
        /// </summary>
        public int MaxSize
        {
            get
            {
                return this.m_MaxSize;
            }
            set
            {
                // Stored unchanged. For example, 0 or 500 is kept as is, because the 1 to 100
                // range in the field comment is not applied in this class.
                this.m_MaxSize = value;
            }
        }
        #endregion
    }
}
