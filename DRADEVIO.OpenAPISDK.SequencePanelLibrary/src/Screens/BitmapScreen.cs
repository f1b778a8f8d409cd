/*
 * Message screen that shows a bitmap. It holds the bitmap's size and color information, a file
 * name for the screen data and the path of the file on disk. The constructor sets both the type
 * and the data type to Bitmap, creates a BitmapInfo with its default values and names the file
 * "Bitmap.dat"; the path comes from the caller. GetFileStream opens that path for reading each
 * time it is called.
 */
using System.IO;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// Bitmap型の操作パネル画面です。
    /// </summary>
    public class BitmapScreen : MessageScreen
    {
        /// <summary>ビットマップのファイル名のデフォルト値です。</summary>
        public const string BITMAP_FILENAME = "Bitmap.dat";

        /// <summary>コントロール情報を表わすBitmapInfoクラスです。</summary>
        private BitmapInfo m_BitmapInfo;

        /// <summary>ファイル名です。</summary>
        private string m_FileName;

        /// <summary>ファイルパスです。</summary>
        private string m_FilePath;

        /// <summary>
        /// Bitmap型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        public BitmapScreen()
            : this("Bitmap", "Bitmap Screen", string.Empty)
        {
        }

        /// <summary>
        /// Bitmap型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Bitmap要素のid属性の値です。</param>
        /// <param name="message">Bitmap要素のmessage属性の値です。</param>
        /// <param name="filePath">ファイルパスです。</param>
        public BitmapScreen(string id, string message, string filePath)
            : base(id, message)
        {
            // Screen要素のtype属性の値を設定します。
            m_Type = PanelScreenType.Bitmap;

            //data_type属性

            m_DataType = PanelScreenDataType.Bitmap;

            // 画像情報クラスのインスタンスを初期化します。
            m_BitmapInfo = new BitmapInfo();

            // ファイル名を初期化します。
            m_FileName = BITMAP_FILENAME;

            // ファイルパスを設定します。
            m_FilePath = filePath;

        }

        /// <summary>
        /// ファイルを開く。
        /// </summary>
        /// <returns>FileStreamオブジェクト</returns>
        public FileStream GetFileStream()
        {
            // Opens a new read-only stream on every call, allowing other readers but not writers,
            // and the caller owns the stream and must dispose of it. The FileStream constructor
            // throws if the path is the default empty string or the file is missing.
            FileStream fileStream = new FileStream(
                m_FilePath,
                FileMode.Open,
                FileAccess.Read,
                FileShare.Read);

            return fileStream;
        }

        /// <summary>
        /// コントロール情報を表わすBitmapInfoクラスを取得します。
        /// </summary>
        public BitmapInfo BitmapInfo
        {
            get { return m_BitmapInfo; }
        }

        /// <summary>
        /// ファイル名を取得、設定します。
        /// </summary>
        public string FileName
        {
            // GetFileStream does not use FileName; it reads only FilePath.
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>
        /// ファイルパスを取得、設定します。
        /// </summary>
        public string FilePath
        {
            get { return m_FilePath; }
            set { m_FilePath = value; }
        }
    }
}
