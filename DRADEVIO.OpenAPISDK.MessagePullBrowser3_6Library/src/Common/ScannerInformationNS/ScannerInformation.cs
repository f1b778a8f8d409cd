/*
 * Holds scanner information as two strings, Color and Adf, plus an optional ReadingSize object.
 * Clone copies the strings by reference and duplicates ReadingSize through its own Clone, and
 * Equals compares Color, Adf and ReadingSize in that order, returning false at the first
 * difference or when the argument is null.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// 各種スキャナーの情報を示すデータ本体。
    /// </summary>
    public partial class ScannerInformation
    {
        private string m_Color;
        private string m_Adf;
        private ReadingSize m_ReadingSize;
        /// <summary>コンストラクタ</summary>
        public ScannerInformation()
        {
            // ReadingSize is set to null before OnConstruct, which can therefore replace it.
            m_ReadingSize = null;
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public ScannerInformation Clone()
        {
            ScannerInformation scannerInformation = new ScannerInformation();
            scannerInformation.Color = m_Color;
            scannerInformation.Adf = m_Adf;
            // Without this Clone call the copy and original would share one ReadingSize, so edits
            // to it through either would show in both.
            if (m_ReadingSize != null) scannerInformation.ReadingSize = m_ReadingSize.Clone();
            return scannerInformation;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(ScannerInformation obj)
        {
            if (obj != null)
            {
                // Both null counts as equal; one null alone makes the objects unequal.
                if ((m_Color == null && obj.Color != null) || (m_Color != null && obj.Color == null)) return false;
                else if (m_Color != null && obj.Color != null)
                {
                    if (!obj.Color.Equals(m_Color)) return false;
                }
                if ((m_Adf == null && obj.Adf != null) || (m_Adf != null && obj.Adf == null)) return false;
                else if (m_Adf != null && obj.Adf != null)
                {
                    if (!obj.Adf.Equals(m_Adf)) return false;
                }
                // ReadingSize equality is decided by ReadingSize.Equals on the argument's object.
                if ((m_ReadingSize == null && obj.ReadingSize != null) || (m_ReadingSize != null && obj.ReadingSize == null)) return false;
                else if (m_ReadingSize != null && obj.ReadingSize != null)
                {
                    if (!obj.ReadingSize.Equals(m_ReadingSize)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>カラースキャンサイズを取得または設定します。</summary>
        public string Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
        /// <summary>ADF(Automatic Document Feeder)オプションの有無を取得または設定します。</summary>
        public string Adf
        {
            // Adf is stored as a string, not a bool, so Equals distinguishes spellings such as
            // "true" and "True".
            get { return m_Adf; }
            set { m_Adf = value; }
        }
        /// <summary>原稿読み取りサイズを取得または設定します。</summary>
        public ReadingSize ReadingSize
        {
            get { return m_ReadingSize; }
            set { m_ReadingSize = value; }
        }
    }
}
